using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// Moves a float variable toward _Target over _Time seconds.
    /// </summary>
    public class EventVariableMoveFloat : MonoBehaviour, IReceiveMessage
    {
        [SerializeField] private GameObject _GameObject;
        [SerializeField] private GameObject _Variable;
        [SerializeField] private float _Target;
        [SerializeField] private float _Time;
        /// <summary>
        /// Not serialized, so it is not kept across loads.
        /// </summary>
        private int _Id;
    }
}
