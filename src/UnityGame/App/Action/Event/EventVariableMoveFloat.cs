using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityGame.App.Action.Gimmick;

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

        /// <summary>
        /// Tweens the variable to _Target, replacing this event's earlier tween; the tween's
        /// target is _GameObject.
        /// </summary>
        public void OnReceive()
        {
            var variable = _Variable.GetComponent<IVariable<float>>();
            DOTween.Kill(_Id);
            _Id = GetInstanceID();
            DOTween.To(variable.Get, variable.Set, _Target, _Time).SetId(_Id).SetTarget(_GameObject);
        }
    }
}
