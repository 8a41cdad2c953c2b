using UnityEngine;

namespace KoganeUnityLib
{
    /// <summary>
    /// 疑似乱数を扱うためのユーティリティクラス
    /// </summary>
    public static class RandomUtils
    {
        //=========================================================================
        // プロパティ(公開)
        //=========================================================================
        /// <summary>
        /// ランダムな値を返す
        /// </summary>
        public static float Value
        {
            // Unity's Random.value, a float from 0 to 1 inclusive.
            get { return Random.value;    }
        }

        /// <summary>
        /// ランダムなブール値を返す
        /// </summary>
        public static bool BoolValue
        {
            // True when the draw is below 0.5, so roughly half of the time.
            get { return ( Random.value < 0.5f ); }
        }

        /// <summary>
        /// ランダムなフラグ値を返す (0x00 ～ 0xFF)
        /// </summary>
        public static byte Flag
        {
            // Scales the draw up to the byte range; for example, 0.5 gives 128, and 1 stays at 255.
            get { return (byte)Mathf.Min( 255f, 256f * Random.value ); }
        }
    }
}
