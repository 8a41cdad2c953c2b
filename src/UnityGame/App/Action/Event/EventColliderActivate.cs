/*
 * Turns 2D colliders on or off when a message arrives; each Data entry applies its one _Value to
 * an optional single collider and to its list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// コライダーON/OFF
    /// </summary>
    public partial class EventColliderActivate : MonoBehaviour, IReceiveMessage
    {
		/// <summary>
		/// データ
		/// </summary>
		[Serializable]
		public class Data
		{
			public Collider2D			_Coll;
			public List<Collider2D>		_Colls;
			public bool					_Value;
		}

		[SerializeField] List< Data > _Target = new List<Data>();

		/// <summary>
		/// 受け取り：コライダーの有効／無効を設定
		/// </summary>
		public void OnReceive()
		{
			foreach (var data in _Target)
			{
				// The single slot may be left empty; the list is still walked either way.
				if (data._Coll != null)
				{
					data._Coll.enabled = data._Value;
				}
				foreach (var coll in data._Colls)
				{
					coll.enabled = data._Value;
				}
			}
		}
	}
}
