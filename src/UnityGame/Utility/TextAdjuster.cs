/*
 * A MonoBehaviour with an Inspector flag and a float width limit, set to false and zero by
 * default.
 */
using UnityEngine;

namespace UnityGame.Utility
{
	/// <summary>
	/// テキスト.
	/// </summary>
	public class TextAdjuster : MonoBehaviour
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private bool _IsLimitWidth = false;
		[SerializeField]
		private float _LimitWidth = 0;
	}
}
