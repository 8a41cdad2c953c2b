/*
 * Reports pointer hover to a shared UI manager. Entering sets
 * UICanvasManager.GlobalAccess.MouseOverButton to true and leaving sets it false, so with several
 * buttons the flag reflects the most recent enter or exit.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public partial class PEButtonScript : MonoBehaviour, IPointerExitHandler, IPointerEnterHandler
{
    public ButtonTypes ButtonType = ButtonTypes.Exit;

    private Button myButton;

    public void OnPointerEnter(PointerEventData eventData)
    {
        UICanvasManager.GlobalAccess.MouseOverButton = true;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        UICanvasManager.GlobalAccess.MouseOverButton = false;
    }
}
