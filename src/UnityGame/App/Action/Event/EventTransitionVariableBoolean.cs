/*
 * Reads a boolean from the IVariable<bool> component on _Variable and passes either _True or
 * _False to IReceiveMessage.Send.
 */
namespace UnityGame.App.Action.Event
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityGame.App.Action.Gimmick;

    public class EventTransitionVariableBoolean : MonoBehaviour, IReceiveMessage
    {
        //'TransitionVariable' を指定する
        [SerializeField]
        private GameObject _Variable = default;

        //!勘違い注意
        //trueの時のアクション
        [SerializeField]
        private List<GameObject> _True = default;
        //falseの時のアクション
        [SerializeField]
        private List<GameObject> _False = default;

        public void OnReceive()
        {
            // The component is looked up and read on each call, so the branch always follows the
            // current value.
            var variable = _Variable.GetComponent<IVariable<bool>>();
            IReceiveMessage.Send(variable.Get() ? _True : _False);
        }
    }
}
