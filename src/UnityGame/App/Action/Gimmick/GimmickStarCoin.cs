/*
 * Collects a star coin once. On the first message it records the coin's type in the Stage's
 * collected list, puts the collected sprite into the Stage's matching StarCoin image, and hides
 * the coin, disables its collider and plays its effect. The Stage is looked up on the first
 * collection and kept on this instance.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityGame.App.Manager;
using UnityGame.App.Scene;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// スターコイン
    /// </summary>
    public class GimmickStarCoin : MonoBehaviour, IReceiveMessage
    {

        #region [enum]

        /// <summary>
        /// The ordinal is used both as the recorded value and as the StarCoin index: One is 0, Two
        /// is 1 and Three is 2.
        /// </summary>
        public enum Type
        {
            One,
            Two,
            Three,
        }

        #endregion


        #region [SerializeField]

        public Type _Type = default;

        [SerializeField]
        SpriteRenderer _Sprite; //獲得済みの透過処理で使用

        [SerializeField]
        Collider2D _Coll; //獲得の判定

        [SerializeField]
        ParticleSystem _Effect; //獲得時のエフェクト

        [SerializeField]
        Sprite _StarImage; //ゲット時の画像

        #endregion

        #region [getter/setter]

        public bool _IsGet { get; private set; } = false; //取ったか、そうでないか

        #endregion


        #region [private filed]

        /// <summary> /// ステージオブジェクトキャッシュ用 /// </summary> 
        Stage _Stage = default;

        static SaveManager _SaveManager = default;

        #endregion


        #region [public function]

        /// <summary>
        /// 獲得：一度だけ、ステージの獲得済みスターコインに種別を加え、HUD の画像を差し替える
        /// </summary>
        public void OnReceive()
        {
            // Later messages return here, so each coin adds its type at most once.
            if (_IsGet)
            {
                return;
            }
            _IsGet = true;
            // FindObjectOfType runs only when no Stage is cached yet. Unity's bool conversion also
            // treats a destroyed Stage as missing.
            _Stage = _Stage ? _Stage : FindObjectOfType<Stage>();
            (_Stage.GetStarCoin ??= new List<int>()).Add((int)_Type);
            // The Stage's StarCoin array needs an entry at this index, so Three needs at least
            // three entries.
            _Stage.StarCoin[(int)_Type].sprite = _StarImage;
            _Coll.enabled = false;
            _Sprite.enabled = false;
            _Effect.Play();
        }

        #endregion


    }
}
