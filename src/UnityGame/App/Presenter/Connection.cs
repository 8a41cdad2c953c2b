/*
 * Connection screen derived from the core UIBase, with a nested Data class that carries a
 * close-request flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace UnityGame.App.Presenter
{
    public class Connection : UnityGame.Core.UI.UIBase
    {
        public class Data
        {
            private bool _IsReqClose; // 0x8

            public bool IsReqClose { get; set; }
        }
    }
}
