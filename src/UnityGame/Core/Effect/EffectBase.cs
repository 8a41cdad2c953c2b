/*
 * Abstract base for effect components that holds a list of particle systems and a callback for
 * when playback ends.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;

namespace UnityGame.Core.Effect
{
    /// <summary>
    /// エフェクト基底クラス
    /// </summary>
    public abstract class EffectBase : MonoBehaviour
    {
        /// <summary>エフェクト側で再生し終わった時のイベント</summary>
        private UnityAction _OnFinished;

        /// <summary>パーティクルシステムの保持</summary>
        protected List<ParticleSystem> _Particles;

        /// <summary>
        /// エフェクト側で再生し終わった時のイベント
        /// </summary>
        public UnityAction OnFinished
        {
            // Reads null until something assigns it. Assigning replaces the stored delegate rather
            // than adding to it.
            get { return _OnFinished; }
            set { _OnFinished = value; }
        }
    }// End of Class
}
