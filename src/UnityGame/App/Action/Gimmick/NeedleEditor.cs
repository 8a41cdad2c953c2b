/*
 * An edit-mode component that requires a BoxCollider2D. It stores an int size, a two-value Type,
 * and Min and Max constants of 2 and 500.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 棘のエディタクラス
	/// </summary>
	[ExecuteInEditMode]
	[RequireComponent(typeof(BoxCollider2D))]
	public class NeedleEditor : MonoBehaviour
	{
		[SerializeField]
		private int SizeX;
		private const int Min = 2;
		private const int Max = 500;
		
		/// <summary>
		/// Default is 0 and Hidden is 1; these integers are what Unity saves for _Type.
		/// </summary>
		public enum Type
		{
			/// <summary>
			/// 通常
			/// </summary>
			Default,
		
			/// <summary>
			/// 見えない
			/// </summary>
			Hidden,
		}
		
		[SerializeField]
		private Type _Type;
	}
}
