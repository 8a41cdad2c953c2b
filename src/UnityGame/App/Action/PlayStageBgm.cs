/*
 * Holds a read-only table of background music entries from SoundManager.
 */
using UnityEngine;
using UnityGame.App.Manager;

namespace UnityGame.App.Action
{
    public class PlayStageBgm : MonoBehaviour
    {
        readonly SoundManager.Bgm[] BgmNo =
        {
        };

    }
}
