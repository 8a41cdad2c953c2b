/*
 * Overwrites the physics settings of 2D rigidbodies on OnReceive: each Target entry gives body
 * type, mass, drag, angular drag and gravity scale, applied through Bodies to its single body and
 * to every body in its list.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    public class EventRigid2D : MonoBehaviour, IReceiveMessage
    {
        /// <summary>
        /// Serializable so entries can be edited in the inspector; _Rigid may be left empty, while
        /// _Rigids is walked in full.
        /// </summary>
        [System.Serializable]
        public class Target
        {
            public Rigidbody2D _Rigid;
            public List<Rigidbody2D> _Rigids;

            public RigidbodyType2D _BodyType;

            public float _Mass;
            public float _Drag;
            public float _AngularDrag;
            public float _GravityScale;
        }

        [SerializeField]
        private List<Target> _Target = default;

        public void OnReceive()
        {
            // Entries are applied in list order, so a body named in two entries ends with the
            // later entry's values.
            foreach (var target in _Target)
            {
                foreach (var rigid in Bodies(target))
                {
                    rigid.bodyType = target._BodyType;
                    rigid.mass = target._Mass;
                    rigid.drag = target._Drag;
                    rigid.angularDrag = target._AngularDrag;
                    rigid.gravityScale = target._GravityScale;
                }
            }
        }

        /// <summary>
        /// The entry's single body, when set, and its list.
        /// </summary>
        private static IEnumerable<Rigidbody2D> Bodies(Target target)
        {
            if (target._Rigid != null)
            {
                yield return target._Rigid;
            }
            foreach (var rigid in target._Rigids)
            {
                yield return rigid;
            }
        }
    }
}
