/*
 * Per-clip timeline data holding one time scale value that defaults to 1.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;

[Serializable]
public class TimeDilationBehaviour : PlayableBehaviour
{
    public float timeScale = 1f;
}
