/*
 * Button helper built on ActionBase that holds a serialized CanvasGroup and references to a
 * Button, Text and Outline.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityGame.Utility;

namespace UnityGame.Core.UI
{
    public class ButtonChildText : ActionBase
    {
        
        /// <summary>ボタンのキャンバスグループ。背景色用(隠ボタンでも背景色変更)</summary>
        [SerializeField]
        private CanvasGroup _CanvasGroup;

        private Button _Button;

        private Text _Text;

        private Outline _Outline;
        
        private bool Interactable
        {
            // _Button must be assigned before this property is read.
            get { return this._Button.interactable; }
        }
       
    } // End of Class
}
