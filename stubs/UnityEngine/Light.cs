// Stand-in for UnityEngine.Light: nothing is lit; it holds its colour and intensity.
namespace UnityEngine
{
    public class Light : Behaviour
    {
        public Color color = Color.white;
        public float intensity = 1f;
        public float range = 10f;
    }
}
