// Stand-in for UnityEngine.Playables.PlayableDirector: nothing plays; it resolves exposed references.
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour, IExposedPropertyTable
    {
        private readonly Dictionary<PropertyName, Object> _References = new Dictionary<PropertyName, Object>();

        public void SetReferenceValue(PropertyName id, Object value) => _References[id] = value;

        public Object GetReferenceValue(PropertyName id, out bool idValid)
        {
            idValid = _References.TryGetValue(id, out var value);
            return value;
        }
    }
}
