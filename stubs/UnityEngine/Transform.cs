// Stand-in for UnityEngine.Transform: position, rotation and scale, local and world, the parent, children and sibling order.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps local position, rotation and scale, and derives world values by walking up the parent
    /// chain; children sit in a list whose order is the sibling order.
    /// </summary>
    public class Transform : Component
    {
        private Transform _Parent;
        internal readonly List<Transform> _Children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get => _Parent;
            set => SetParent(value);
        }

        public Vector3 position
        {
            get => _Parent == null ? localPosition : _Parent.TransformPoint(localPosition);
            set => localPosition = _Parent == null ? value : _Parent.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => _Parent == null ? localRotation : _Parent.rotation * localRotation;
            set => localRotation = _Parent == null ? value : Quaternion.Inverse(_Parent.rotation) * value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 localEulerAngles
        {
            get => localRotation.eulerAngles;
            set => localRotation = Quaternion.Euler(value);
        }

        public Vector3 lossyScale => _Parent == null ? localScale : Vector3.Scale(_Parent.lossyScale, localScale);

        public Vector3 right => rotation * Vector3.right;

        public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            var s = lossyScale;
            var local = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
        }

        public void SetParent(Transform p) => SetParent(p, true);

        public void SetParent(Transform p, bool worldPositionStays)
        {
            var (pos, rot, scale) = (position, rotation, lossyScale);
            _Parent?._Children.Remove(this);
            _Parent = p;
            p?._Children.Add(this);
            if (!worldPositionStays) return;
            position = pos;
            rotation = rot;
            var ps = p == null ? Vector3.one : p.lossyScale;
            localScale = new Vector3(ps.x == 0 ? 0 : scale.x / ps.x, ps.y == 0 ? 0 : scale.y / ps.y, ps.z == 0 ? 0 : scale.z / ps.z);
        }

        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                t = t._Children.Find(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        /// <summary>
        /// A root gives 0 and ignores SetSiblingIndex here, unlike Unity, which orders roots within
        /// their scene.
        /// </summary>
        public int GetSiblingIndex() => _Parent == null ? 0 : _Parent._Children.IndexOf(this);

        public void SetSiblingIndex(int index)
        {
            if (_Parent == null) return;
            _Parent._Children.Remove(this);
            _Parent._Children.Insert(Mathf.Clamp(index, 0, _Parent._Children.Count), this);
        }

        public void SetAsFirstSibling() => SetSiblingIndex(0);

        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);

        internal void CopyFrom(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
        }

        /// <summary>Takes the old transform's place, as a RectTransform replaces a Transform: its values, parent, sibling index and children.</summary>
        internal void Replace(Transform old)
        {
            CopyFrom(old);
            _Parent = old._Parent;
            if (_Parent != null) _Parent._Children[_Parent._Children.IndexOf(old)] = this;
            _Children.AddRange(old._Children);
            foreach (var child in _Children) child._Parent = this;
        }
    }
}
