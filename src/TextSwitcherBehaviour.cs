/*
 * Per-clip timeline data for a text switch: color defaults to white, font size to 14 and text to
 * null.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

[Serializable]
public class TextSwitcherBehaviour : PlayableBehaviour
{
    public Color color = Color.white;
    public int fontSize = 14;
    public string text;
}
