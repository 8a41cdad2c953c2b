/*
 * On receiving a message, writes _Value into the IVariable<int> component that _Variable must
 * carry.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityGame.App.Action.Gimmick;

namespace UnityGame.App.Action.Event
{
    public class EventVariableInteger : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private GameObject _Variable;
        [SerializeField] private int _Value;

        public void OnReceive()
        {
            _Variable.GetComponent<IVariable<int>>().Set(_Value);
        }
    }
}
