/*
 * A UIBase subclass holding two inspector-set UI Buttons, one to open and one for a hint.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;
using UnityGame.Data;

namespace UnityGame.App.Action.Presenter
{
    public class Pause : UIBase
    {
        [SerializeField]
        private Button _BtnOpen;

        [SerializeField]
        private Button _BtnHint;
    }
}
