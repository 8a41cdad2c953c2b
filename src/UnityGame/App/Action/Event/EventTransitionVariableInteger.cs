/*
 * At each message, reads the int from the IVariable<int> component on _Variable, compares it to
 * _Value as _Type selects, and sends one of two action lists.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;
    using UnityGame.App.Action.Gimmick;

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

        public void OnReceive()
        {
            var variable = _Variable.GetComponent<IVariable<int>>();
            IReceiveMessage.Send(Check(variable.Get()) ? _True : _False);
        }

        //判定：0 等しい、1 等しくない、2 より大きい、3 以上、4 より小さい、5 以下
        private bool Check(int value)
        {
            // Any _Type outside 0 to 4, negatives included, falls to the default and acts as
            // less-than-or-equal; e.g. _Type 9 with value 3 and _Value 5 gives true.
            switch (_Type)
            {
                case 0: return value == _Value;
                case 1: return value != _Value;
                // With _Value 5, a value of 5 fails here but passes case 3.
                case 2: return value > _Value;
                case 3: return value >= _Value;
                case 4: return value < _Value;
                default: return value <= _Value;
            }
        }
    }
}
