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
			/// <summary>
			/// Both the box and circle entries take a single collider and a list that share the
			/// same values.
			/// </summary>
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
			/// <summary>
			/// Radius in the collider's local units.
			/// </summary>
			public float					_Radius;
		} 

		[SerializeField]
		List<Box>	_BoxColl = new List<Box>();

		[SerializeField]
		List<Circle> _CircleColl = new List<Circle>();

	}
}
