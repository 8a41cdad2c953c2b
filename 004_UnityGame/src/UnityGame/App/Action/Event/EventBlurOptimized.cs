using System;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 背景ぼかしパラメータ
    /// </summary>
    public partial class EventBlurOptimized : MonoBehaviour, IReceiveMessage
    {
        /// <summary>
        /// Takes values 0 to 3; a higher value shrinks the image before blurring.
        /// </summary>
        [SerializeField] int _Downsample = 0;				//	The amount to reduce the image size (0-3)
        [SerializeField] float _BlurSize = 5f;				//	The blur radius
        [SerializeField] int _BlurIterations = 1;    //	How many times to iterate the blur
        /// <summary>
        /// Seconds over which the blur values change.
        /// </summary>
        [SerializeField] float _Sec = 1f;

    }
}
