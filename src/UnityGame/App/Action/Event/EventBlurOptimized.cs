using System;
using DG.Tweening;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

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

        /// <summary>
        /// 受け取り：メインカメラのぼかしに値を設定（半径は _Sec かけて変化）
        /// </summary>
        public void OnReceive()
        {
            var blur = Camera.main.GetComponent<BlurOptimized>();
            blur.downsample = _Downsample;
            blur.blurIterations = _BlurIterations;
            DOTween.To(() => blur.blurSize, v => blur.blurSize = v, _BlurSize, _Sec);
        }
    }
}
