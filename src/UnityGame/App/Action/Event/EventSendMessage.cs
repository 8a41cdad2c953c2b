/*
 * Calls a named method on named components by reflection when a message arrives. Each Send entry
 * lists target GameObjects, a component type name, a method name and at most one argument picked
 * by _Parameter. Arguments builds the argument array, and the runtime types of that array select
 * the overload.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections.Generic;
    using System.Reflection;
    using UnityEngine;

    public class EventSendMessage : MonoBehaviour, IReceiveMessage
    {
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
            public List<GameObject> _TargetList = default;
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

        public void OnReceive()
        {
            foreach (var send in _SendList)
            {
                foreach (var target in send._TargetList)
                {
                    // GetComponent with a string looks the component up by its type name on each
                    // target.
                    var component = target.GetComponent(send._ClassName);
                    var args = Arguments(send);
                    var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                    // Both public and non-public instance methods are searched, and the chosen
                    // method's parameters must accept the argument types, so NONE finds a
                    // parameterless overload.
                    var method = component.GetType().GetMethod(send._MethodName, flags, null, System.Type.GetTypeArray(args), null);
                    method.Invoke(component, args);
                }
            }
        }

        private static object[] Arguments(Send send)
        {
            switch (send._Parameter)
            {
                case Parameter.BOOL: return new object[] { send._BoolValue };
                case Parameter.INT: return new object[] { send._IntValue };
                case Parameter.FLOAT: return new object[] { send._FloatValue };
                case Parameter.STRING: return new object[] { send._StringValue };
                // NONE, like any other value not listed, gives an empty array, so the method is
                // called with no arguments.
                default: return new object[0];
            }
        }
    }
}
