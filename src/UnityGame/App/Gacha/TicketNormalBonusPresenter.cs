/*
 * A normal-ticket bonus component that references bonus data assigned in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityGame.Utility;
using UnityGame.Data;

namespace UnityGame.App.Gacha
{
	/// <summary>TicketNormalBonusPresenter.</summary>
	public class TicketNormalBonusPresenter : MonoBehaviour
	{
		[SerializeField]
		private DataBonus _DataBonus;
	}
}
