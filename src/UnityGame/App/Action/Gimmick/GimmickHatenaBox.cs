/*
 * A GimmickBoxBase with settings for a tag, two action object arrays, coin and infinite flags and
 * a disabled sprite. It also holds private state: a coin object, a subscription handle, a counter
 * and a one-slot array.
 */
using UnityEngine;
using UniRx;
using UnityGame.App.Manager;
using UnityGame.App.Action.Player;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickHatenaBox : GimmickBoxBase
    {
        [SerializeField] string _Tag;
        [SerializeField] GameObject[] _BoxAction;
        [SerializeField] GameObject[] _BoxActionNew;
        [SerializeField] bool _IsCoin;
        [SerializeField] bool _IsInfinite = default;
        [SerializeField] Sprite _SpriteDisable;
        GameObject _Coin;
        private System.IDisposable _DisposableCoin;
        private int _Count;
        GameObject[] tempActionArr = new GameObject[1];
    }
}
