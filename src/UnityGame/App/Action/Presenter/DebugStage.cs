/*
 * A component holding one inspector-set UI Text reference.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.App.Action.Presenter
{
    public class DebugStage : MonoBehaviour
    {
        [SerializeField]
        private Text _Text;
    }
}
