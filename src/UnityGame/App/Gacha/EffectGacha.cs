/*
 * A gacha effect component. It holds a light object, fire sprites, lists of star and fire effect
 * parts, and a fixed five-entry ascending integer table.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityGame.Utility;

namespace UnityGame.App.Gacha
{
	/// <summary>EffectGacha.</summary>
	public class EffectGacha : MonoBehaviour
	{
		[SerializeField]
		private GameObject _Light;
		private readonly int[] EffectNum = { 0, 5, 15, 25, 40 };
		[SerializeField]
		private Sprite[] _SpriteFire;
		private List<EffectGachaStar> _ListStar;
		private List<EffectGachaFire> _ListFire;
	}
}
