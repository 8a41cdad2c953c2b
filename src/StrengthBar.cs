/*
 * Holds two UI text fields for a strength display, one for the current value and one for a time
 * label.
 */
using Garvotro.GameLogic;
using UnityEngine;
using UnityEngine.UI;

public class StrengthBar : MonoBehaviour
{
    public Text strengthValue;
    public Text lastTimeText;
}
