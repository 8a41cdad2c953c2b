/*
 * A fire effect part that holds a sprite renderer, a callback taking that renderer, and a timer.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityGame.Utility;

namespace UnityGame.App.Gacha
{
	/// <summary>炎のエフェクト.</summary>
	public class EffectGachaFire : MonoBehaviour
	{
		[SerializeField]
		private SpriteRenderer _Sprite;
		private UnityAction<SpriteRenderer> _ChangeSprite;
		private float _Timer;
	}
}
