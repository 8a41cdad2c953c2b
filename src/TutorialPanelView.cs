/*
 * Unity component wiring a close button, animator, dot images and tip objects through serialized
 * private fields, plus static panel state.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialPanelView : MonoBehaviour
{
	[SerializeField]
	private Button closeBtn;

	[SerializeField]
	private Animator tutorialAni;

	[SerializeField]
	private Image[] greenDotsArr;

	[SerializeField]
	private GameObject[] bellowTipsArr;

	[SerializeField]
	private GameObject dotsObj;

	/// <summary>
	/// Static, so one value is shared by every TutorialPanelView rather than held per panel.
	/// </summary>
	private static RectTransform s_tutorialPanelView;

	/// <summary>
	/// Defaults to 0, which matches no named TutorialType member, until assigned.
	/// </summary>
	private static TutorialPanelView.TutorialType _mType;

	private string tutorialStepAniKey;

	private int tutorialStepIndex;

	public enum TutorialType
	{
		/// <summary>
		/// Numbering starts at 1, so Scene02Type is implicitly 2.
		/// </summary>
		Scene01Type = 1,
		Scene02Type
	}
}
