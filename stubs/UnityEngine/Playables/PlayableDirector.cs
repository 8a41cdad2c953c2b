// Stand-in for UnityEngine.Playables.PlayableDirector: plays its asset's playable (start and stop callbacks; no frames are evaluated) and resolves exposed references.
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour, IExposedPropertyTable
    {
        public PlayableAsset playableAsset;
        public double time;

        private readonly Dictionary<PropertyName, Object> _References = new Dictionary<PropertyName, Object>();
        private Playable _Playable;

        public PlayState state { get; private set; }

        public PlayableGraph playableGraph { get; private set; }

        /// <summary>Builds the asset's playable on the first play, then starts it; with no asset, nothing plays.</summary>
        public void Play()
        {
            if (playableAsset == null) return;
            if (!_Playable.IsValid())
            {
                var graph = PlayableGraph.Create();
                graph.SetResolver(this);
                playableGraph = graph;
                _Playable = playableAsset.CreatePlayable(graph, gameObject);
                _Playable._Behaviour?.OnGraphStart(_Playable);
            }
            state = PlayState.Playing;
            _Playable._Behaviour?.OnBehaviourPlay(_Playable, new FrameData { weight = 1f, effectiveWeight = 1f });
        }

        public void Pause()
        {
            if (state != PlayState.Playing) return;
            state = PlayState.Paused;
            _Playable._Behaviour?.OnBehaviourPause(_Playable, new FrameData());
        }

        public void Resume()
        {
            if (state == PlayState.Paused && _Playable.IsValid()) Play();
        }

        /// <summary>Pauses, stops the graph and rewinds, as Unity's.</summary>
        public void Stop()
        {
            Pause();
            _Playable._Behaviour?.OnGraphStop(_Playable);
            _Playable._Behaviour?.OnPlayableDestroy(_Playable);
            _Playable = Playable.Null;
            time = 0;
        }

        public void SetReferenceValue(PropertyName id, Object value) => _References[id] = value;

        public Object GetReferenceValue(PropertyName id, out bool idValid)
        {
            idValid = _References.TryGetValue(id, out var value);
            return value;
        }

        public void ClearReferenceValue(PropertyName id) => _References.Remove(id);
    }
}
