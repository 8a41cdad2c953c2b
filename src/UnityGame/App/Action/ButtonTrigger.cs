/*
 * An EventTrigger subclass that holds a reference to a UI Button.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityGame.App.Action
{
    public class ButtonTrigger : EventTrigger
    {
        Button _Btn;

    }
}
