namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Each Send entry names a class and a method and selects one typed argument.
    /// </summary>
    public class EventSendMessage : MonoBehaviour, IReceiveMessage
    {
        /// <summary>
        /// Chooses which one of the value fields in Send is used; NONE means none of them.
        /// </summary>
        [System.Serializable]
        public enum Parameter
        {
            NONE,
            BOOL,
            INT,
            FLOAT,
            STRING
        }

        [System.Serializable]
        public class Send
        {
            /// <summary>
            /// Every list entry has all four value fields, but only the one picked by _Parameter
            /// applies.
            /// </summary>
            public List<GameObject> _TargetList = default;
            /// <summary>
            /// Plain strings; a misspelling is not caught at compile time.
            /// </summary>
            public string _ClassName = default;
            public string _MethodName = default;
            public Parameter _Parameter = default;
            public bool _BoolValue = default;
            public int _IntValue = default;
            public float _FloatValue = default;
            public string _StringValue = default;
        }

        [SerializeField]
        private List<Send> _SendList = default;
    }
}
