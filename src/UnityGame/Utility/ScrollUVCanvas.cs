/*
 * A MonoBehaviour with one Inspector Vector2, _Speed, which is zero on both axes by default.
 */
using UnityEngine;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.Utility
{
	public class ScrollUVCanvas : MonoBehaviour
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private Vector2 _Speed = Vector2.zero;
	}
}
