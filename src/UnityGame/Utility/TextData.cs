using UnityEngine;
using System.Collections.Generic;
using Garvotro.GameLogic;

namespace UnityGame.Utility
{
    /// <summary>
    /// テキストデータ管理クラス
    /// </summary>
    public class TextData : MonoBehaviour
    {
        /// <summary>表示テキストjsonファイルの保持</summary>
        [SerializeField]
        private TextAsset _Json;

        /// <summary>静的宣言 === s t a t i c ==========================================</summary>

        /// <summary>インスタンス</summary>
        private static TextData _Instance = null;

        /// <summary>表示テキスト情報(キー,値)</summary>
        private static JsonFormat _Data;

        /// <summary>言語コード</summary>
        private static string _LanguageCode;

        /// <summary>フォント保持用</summary>
        private static FontAsset _FontAsset = null;

        /// <summary>
        /// フォント取得
        /// </summary>
        public static Font Font
        {
            // _FontAsset starts null, so it must be set before this is read or the read throws.
            get { return _FontAsset.Data; }
        }

        /// <summary>
        /// インスタンスがあるかどうか
        /// </summary>
        public static bool IsInstancing
        {
            // The field is static, so this reports one shared instance across every TextData.
            get { return _Instance != null; }
        }

        /// <summary>
        /// jsonから文字列してデシリアライズする入れ物
        /// </summary>
        private class JsonFormat
        {
            /// <summary>表示文言</summary>
            public Dictionary<string, string> Text { get; set; }
        }
    } // End of Class
}
