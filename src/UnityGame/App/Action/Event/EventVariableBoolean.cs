/*
 * On receiving a message, writes _Value into the IVariable<bool> component on _Variable, which
 * must carry one.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityGame.App.Action.Gimmick;

namespace UnityGame.App.Action.Event
{
    public class EventVariableBoolean : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private GameObject _Variable;
        [SerializeField] private bool _Value;

        public void OnReceive()
        {
            _Variable.GetComponent<IVariable<bool>>().Set(_Value);
        }
    }
}
