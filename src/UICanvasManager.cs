/*
 * Component publishing itself through static GlobalAccess, alongside two Text references and hover
 * state.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICanvasManager : MonoBehaviour
{
	public static UICanvasManager GlobalAccess;

	public bool MouseOverButton;

	public Text PENameText;

	public Text ToolTipText;

	private RaycastHit rayHit;

	private void Awake()
	{
		// Each Awake overwrites this, so the last instance awakened is exposed; before any Awake
		// it is null.
		GlobalAccess = this;
	}
}
