/*
 * Sets 2D collider offsets when a message arrives: each Data entry writes its _Offset to an
 * optional single collider and to every collider in its list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App.Action;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// コライダーオフセット変更イベント
    /// </summary>
    public partial class EventColliderChangeOffset : MonoBehaviour, IReceiveMessage
    {
		/// <summary>
		/// データ
		/// </summary>
		[Serializable]
		public class Data
		{
			public Collider2D			_Coll;
			public List<Collider2D>		_Colls;
			public Vector2				_Offset;
		}
		
		[SerializeField] List< Data > _Target = new List<Data>();

		/// <summary>
		/// 受け取り：コライダーのオフセットを変更
		/// </summary>
		public void OnReceive()
		{
			foreach (var data in _Target)
			{
				if (data._Coll != null)
				{
					// The offset replaces the old one rather than adding to it, and an empty
					// single slot is skipped.
					data._Coll.offset = data._Offset;
				}
				foreach (var coll in data._Colls)
				{
					coll.offset = data._Offset;
				}
			}
		}
    }
}
