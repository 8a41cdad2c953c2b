// Stand-in for UnityEngine.Playables.PlayableBehaviour: a playable's script, copied from its template as Unity's.
using System;

namespace UnityEngine.Playables
{
    [Serializable]
    public abstract class PlayableBehaviour : ICloneable
    {
        public virtual object Clone() => MemberwiseClone();
    }
}
