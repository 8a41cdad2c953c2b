// Stand-in for UnityEngine.GameObject: name, tag, layer, active state and components.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private static bool _Cloning;
        internal readonly List<Component> _Components = new List<Component>();
        private bool _ActiveSelf = true;

        public string tag { get; set; } = "Untagged";

        /// <summary>
        /// Any number is kept here, whereas Unity accepts only layers 0 to 31 and reports an error
        /// for others.
        /// </summary>
        public int layer { get; set; }

        public Transform transform { get; private set; }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            _Components.Add(transform);
            Engine.Objects.Add(this);
            foreach (var type in components) AddComponent(type);
        }

        public bool activeSelf => _ActiveSelf;

        public bool activeInHierarchy => !_Destroyed && _ActiveSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (_ActiveSelf == value) return;
            var was = activeInHierarchy;
            _ActiveSelf = value;
            if (!was && activeInHierarchy) Activate();
            else if (was && !activeInHierarchy) Deactivate();
        }

        /// <summary>
        /// Any string is compared here, whereas Unity reports an error for a tag that is not
        /// defined in the project.
        /// </summary>
        public bool CompareTag(string tag) => this.tag == tag;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent require in _Cloning ? new object[0] : type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var t in new[] { require.m_Type0, require.m_Type1 })
                    if (t != null && GetComponent(t) == null) AddComponent(t);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            JsonUtility.FillEmpty(component);
            if (component is Transform tr)
            {
                tr.Replace(transform);
                _Components[0] = tr;
                transform = tr;
                return tr;
            }
            _Components.Add(component);
            if (!_Cloning && activeInHierarchy) Wake(component);
            return component;
        }

        public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();

        public Component GetComponent(Type type) => _Components.FirstOrDefault(type.IsInstanceOfType);

        public Component GetComponent(string type) => _Components.FirstOrDefault(c => c.GetType().Name == type || c.GetType().FullName == type);

        public T[] GetComponents<T>() => _Components.OfType<T>().ToArray();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
            Tree().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.GetComponents<T>()).ToArray();

        /// <summary>
        /// The options are ignored, so nothing is reported when no behaviour has the method,
        /// whereas Unity logs an error under RequireReceiver.
        /// </summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            foreach (var behaviour in GetComponents<MonoBehaviour>())
                Engine.Call(behaviour, methodName, value);
        }

        /// <summary>
        /// The whole argument is matched against each object's own name, whereas Unity treats a
        /// name with slashes as a path down the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(g => g.activeInHierarchy && g.name == name);

        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);

        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects.Where(g => g.activeInHierarchy && g.tag == tag).ToArray();

        internal IEnumerable<GameObject> Tree() =>
            new[] { this }.Concat(transform._Children.SelectMany(c => c.gameObject.Tree()));

        private IEnumerable<GameObject> ActiveTree() =>
            new[] { this }.Concat(transform._Children.Where(c => c.gameObject._ActiveSelf).SelectMany(c => c.gameObject.ActiveTree()));

        internal void RemoveComponent(Component c)
        {
            if (c is Behaviour b) Sleep(b);
            Engine.Call(c, "OnDestroy");
            _Components.Remove(c);
            c._Destroyed = true;
        }

        internal void DestroySelf()
        {
            if (_Destroyed) return;
            if (activeInHierarchy) Deactivate();
            foreach (var child in transform._Children.ToList()) child.gameObject.DestroySelf();
            foreach (var c in _Components) Engine.Call(c, "OnDestroy");
            foreach (var c in _Components) c._Destroyed = true;
            transform.SetParent(null);
            _Destroyed = true;
            Engine.Objects.Remove(this);
        }

        internal void Activate()
        {
            _Cloning = false;
            foreach (var g in Tree().Where(g => g.activeInHierarchy).ToList())
                foreach (var c in g._Components.ToList()) Wake(c);
        }

        private void Deactivate()
        {
            foreach (var g in ActiveTree().ToList())
                foreach (var c in g._Components.OfType<Behaviour>().ToList()) Sleep(c);
        }

        private static void Wake(Component c)
        {
            if (!(c is Behaviour b)) return;
            if (!b._Awoken)
            {
                b._Awoken = true;
                Engine.Call(b, "Awake");
            }
            if (b.enabled && b.gameObject.activeInHierarchy) Engine.Call(b, "OnEnable");
        }

        private static void Sleep(Behaviour b)
        {
            if (b._Awoken && b.enabled) Engine.Call(b, "OnDisable");
            (b as MonoBehaviour)?.StopAllCoroutines();
        }

        internal GameObject CopyTree(Dictionary<Object, Object> map)
        {
            _Cloning = true;
            var copy = new GameObject(name) { tag = tag, layer = layer, _ActiveSelf = _ActiveSelf };
            map[this] = copy;
            foreach (var c in _Components)
            {
                var cc = c is Transform ? copy.transform.GetType() == c.GetType() ? copy.transform : copy.AddComponent(c.GetType()) : copy.AddComponent(c.GetType());
                map[c] = cc;
            }
            copy.transform.CopyFrom(transform);
            foreach (var child in transform._Children)
                child.gameObject.CopyTree(map).transform.SetParent(copy.transform, false);
            return copy;
        }
    }
}
