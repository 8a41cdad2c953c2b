/*
 * Resizes box and circle 2D colliders when a message arrives. Each Box or Circle entry names an
 * optional single collider and a list, and Colliders merges them into one sequence so that both
 * loops walk them the same way.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// コライダーサイズ変更
    /// </summary>
    public partial class EventColliderSize : MonoBehaviour, IReceiveMessage
    {
		/// <summary>
		/// ボックス：データ
		/// </summary>
		[Serializable]
		public class Box
		{
			public BoxCollider2D			_Coll;
			public List<BoxCollider2D>		_Colls;
			public Vector2					_Offset;
			public Vector2					_Size;
		}

		/// <summary>
		/// 円：データ
		/// </summary>
		[Serializable]
		public class Circle
		{
			public CircleCollider2D			_Coll;
			public List<CircleCollider2D>	_Colls;
			public Vector2					_Offset;
			public float					_Radius;
		} 

		[SerializeField]
		List<Box>	_BoxColl = new List<Box>();

		[SerializeField]
		List<Circle> _CircleColl = new List<Circle>();

		/// <summary>
		/// 受け取り：ボックスと円のコライダーのオフセットとサイズを変更
		/// </summary>
		public void OnReceive()
		{
			foreach (var box in _BoxColl)
			{
				// Box entries set offset and size; for example, _Size (2,1) makes a box 2 wide and
				// 1 high, centred at _Offset.
				foreach (var coll in Colliders(box._Coll, box._Colls))
				{
					coll.offset = box._Offset;
					coll.size = box._Size;
				}
			}
			foreach (var circle in _CircleColl)
			{
				foreach (var coll in Colliders(circle._Coll, circle._Colls))
				{
					coll.offset = circle._Offset;
					coll.radius = circle._Radius;
				}
			}
		}

		/// <summary>
		/// 単体（設定時）とリストのコライダー
		/// </summary>
		static IEnumerable<T> Colliders<T>(T coll, List<T> colls) where T : Collider2D
		{
			// Yields the single collider first, skipping an empty slot, then the list; a collider
			// found in both places is set twice with the same values.
			if (coll != null)
			{
				yield return coll;
			}
			foreach (var c in colls)
			{
				yield return c;
			}
		}
	}
}
