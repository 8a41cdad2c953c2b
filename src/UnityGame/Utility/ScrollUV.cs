/*
 * A MonoBehaviour with an Inspector Vector2 _Speed, zero by default, and the texture property name
 * "_MainTex", the usual main-texture slot in Unity shaders.
 */
using UnityEngine;

namespace UnityGame.Utility
{
	public class ScrollUV : MonoBehaviour
	{
		
		//-------------------------------------------------------------
		// 定数
		//-------------------------------------------------------------
		private const string MaterialName = "_MainTex";

		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private Vector2 _Speed = Vector2.zero;
	}
}
