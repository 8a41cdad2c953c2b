/*
 * Per-object text setup for six languages. Each language has a serialized Setting holding an
 * enable flag, a font scale and a position. A Language value, a variable name, a static language
 * code and a language index go with them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityGame.Utility;

namespace UnityGame.App.Presenter
{
    public class TextSetter : MonoBehaviour
    {
        [SerializeField]
        private string _VariableName; // 0xC
        /// <summary>
        /// Public constant "Language", a fixed key string.
        /// </summary>
        public const string KeyLanguage = "Language";
        [SerializeField]
        private Language LanguageType; // 0x10
        [SerializeField]
        private TextSetter.Setting _English; // 0x14
        [SerializeField]
        private TextSetter.Setting _Japanese; // 0x18
        [SerializeField]
        private TextSetter.Setting _Chinese; // 0x1C
        [SerializeField]
        private TextSetter.Setting _Formosan; // 0x20
        [SerializeField]
        private TextSetter.Setting _French; // 0x24
        [SerializeField]
        private TextSetter.Setting _Korean; // 0x28

        public static string LangCode { get; }
        private int _LanguageNum { get; }

        /// <summary>
        /// The entry order matches the _English to _Korean fields; renumbering would change what
        /// serialized LanguageType values select.
        /// </summary>
        public enum Language
        {
            English = 0,
            Japanese = 1,
            Chinese = 2,
            Formosan = 3,
            French = 4,
            Korean = 5,
        }

        /// <summary>
        /// Serializable so Unity can show and save each Setting in the Inspector.
        /// </summary>
        [Serializable]
        public class Setting
        {
            /// <summary>
            /// Whether this language's font scale and position apply.
            /// </summary>
            public bool _SetUp; // 0x8
            public float _FontScale; // 0xC
            public Vector2 _Position; // 0x10
        }
    }
}
