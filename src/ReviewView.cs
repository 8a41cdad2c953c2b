/*
 * Keeps a static popup reference and an auto-show flag that starts false for a review popup.
 */
using DG.Tweening;
using Garvotro.GameLogic;
using UnityEngine;
using UnityEngine.UI;

public class ReviewView : MonoBehaviour
{
    private static RectTransform s_popup;
    private static bool isAutoShow = false;
}
