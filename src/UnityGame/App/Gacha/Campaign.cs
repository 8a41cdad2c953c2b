/*
 * A Unity component that holds a reactive property of campaign data.
 */
using UnityEngine;
using UniRx;
using UnityGame.Utility;
using UnityGame.Data;

namespace UnityGame.App.Gacha
{
	/// <summary>Campaign.</summary>
	public class Campaign : MonoBehaviour
	{
		private ReactiveProperty<CampaignData> _Stream;
	}
}
