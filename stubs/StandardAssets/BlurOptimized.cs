// Stand-in for Unity Standard Assets' UnityStandardAssets.ImageEffects.BlurOptimized: nothing is drawn; the camera effect holds its blur values.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class BlurOptimized : MonoBehaviour
    {
        public int downsample = 1;
        public float blurSize = 3.0f;
        public int blurIterations = 2;
    }
}
