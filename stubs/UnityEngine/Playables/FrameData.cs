// Stand-in for UnityEngine.Playables.FrameData: the frame's time step and weight passed to a PlayableBehaviour.
namespace UnityEngine.Playables
{
    public struct FrameData
    {
        public float deltaTime;
        public float weight;
        public float effectiveWeight;
    }
}
