/*
 * UIManager extends PopupSystem and exposes a static Instance property that has no setter.
 */
using UnityEngine;
using UnityGame.Core.UI;

/// <summary>
/// UI管理 
/// </summary>
namespace UnityGame.App.Manager
{
    public class UIManager : PopupSystem
    {
        public static UIManager Instance
        {
            get;
        }
    }
}
