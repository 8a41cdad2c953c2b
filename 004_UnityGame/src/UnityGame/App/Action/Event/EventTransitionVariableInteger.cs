namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Compares a shared integer with _Value, choosing the check through _Type.
    /// </summary>
    public class EventTransitionVariableInteger : MonoBehaviour, IReceiveMessage
    {
        //'TransitionVariable' を指定する
        [SerializeField]
        private GameObject _Variable = default;
        //判定の種別
        [SerializeField]
        private int _Type = default;
        //判定の値
        [SerializeField]
        private int _Value = default;

        //判定結果がtrueの時のアクション
        [SerializeField]
        private List<GameObject> _True = default;
        //判定結果がfalseの時のアクション
        [SerializeField]
        private List<GameObject> _False = default;
    }
}
