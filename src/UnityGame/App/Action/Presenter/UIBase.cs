/*
 * Presenter base class that extends the core UIBase with a fixed vertical offset of 305 and a
 * read-only ratio.
 */
using UnityEngine;

namespace UnityGame.App.Action.Presenter
{
    public class UIBase : UnityGame.Core.UI.UIBase
    {
        private const float OffsetY = 305f;
        private float _Ratio { get; }
    }
}
