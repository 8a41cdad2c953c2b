/*
 * Derives from JPSingletonMonoBehaviour<StrengthGameLogic> and holds one static flag that is false
 * until set.
 */
using UnityEngine;
using Garvotro;
using Garvotro.GameLogic;
using UnityEngine.UI;
using DG.Tweening;

public class StrengthGameLogic : JPSingletonMonoBehaviour<StrengthGameLogic>
{
    public static bool isStrengthVersion;
}
