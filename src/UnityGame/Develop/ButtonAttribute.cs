/*
 * PropertyAttribute carrying a function name, a button label and a parameter array. All three have
 * private setters.
 */
using UnityEngine;

namespace UnityGame.Develop
{
    public sealed class ButtonAttribute : PropertyAttribute
    {
        /// <summary>関数名</summary>
        public string Function { get; private set; }

        /// <summary>ボタン名</summary>
        public string Name { get; private set; }

        /// <summary>パラメータ</summary>
        public object[] Parameters { get; private set; }
    }
}
