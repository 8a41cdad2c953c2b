/*
 * A MonoBehaviour holding an Inspector fade time _FadeSec that defaults to zero, a RectTransform,
 * and an integer build index.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.App.Scene;

namespace UnityGame.Utility
{
	/// <summary>スプラッシュ.</summary>
	public class Splash : MonoBehaviour
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private float _FadeSec = 0;
		[SerializeField]
		private RectTransform _Splash;
		private int _BuildIndex;
	}
}
