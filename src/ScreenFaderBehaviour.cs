/*
 * Per-clip timeline data for a screen fade, holding one color that defaults to white.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;

[Serializable]
public class ScreenFaderBehaviour : PlayableBehaviour
{
    public Color color = Color.white;
}
