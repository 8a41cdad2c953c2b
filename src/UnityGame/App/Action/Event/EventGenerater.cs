using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
	/// <summary>
	/// ゲームオブジェクト生成イベント
	/// </summary>
	public partial class EventGenerater : MonoBehaviour, IReceiveMessage
	{
		/// <summary>
		/// 発動タイプ
		/// </summary>
		public enum Type
		{
			/// <summary>
			/// Once spawns a single time; Timer keeps spawning until the limit is reached.
			/// </summary>
			Once,//一度きり
			Timer,//継続
		}

		/// <summary>
		/// 発動タイプ
		/// </summary>
		public enum TransType
		{
			/// <summary>
			/// Order moves through _Transform one position after another; Random picks a position.
			/// </summary>
			Order,//順番に
			Random,//ランダムに
		}

		[SerializeField]
		GameObject _Prefab = null;

		/// <summary>
		/// The parent for spawned objects; it can be null.
		/// </summary>
		[SerializeField]
		GameObject _Parent = null;

		[SerializeField]
		Type _Type = Type.Once;
		
		[SerializeField]
		List<Transform> _Transform = new List<Transform>();
		
		/// <summary>
		/// Spawned instances are tracked here; the list is not serialized.
		/// </summary>
		List<GameObject> _List = new List<GameObject>();
		
		[SerializeField]
		TransType _TransType = TransType.Order;

		/// <summary>
		/// 次の生成までにかかる遅延
		/// </summary>
		[SerializeField]
		float _Delay = 0;

		/// <summary>
		/// 最大生成数
		/// </summary>
		[SerializeField]
		int _MaxLimit = 1;

		/// <summary>
		/// 生成数リミット
		/// </summary>
		[SerializeField]
		int _Limit = 1;

		/// <summary>
		/// 発動までの時間
		/// </summary>
		[SerializeField]
		float _Sec = 0;

		/// <summary>
		/// 通常時のインデックス
		/// </summary>
		int			_Index = 0;

		/// <summary>
		/// 発動完了フラグ
		/// </summary>
		bool		_IsComplete = false;

		/// <summary>
		/// Starts generating once: _Sec before the first, _Delay between them; _Limit caps the
		/// copies alive at a time, _MaxLimit all the copies made.
		/// </summary>
		public void OnReceive()
		{
			if (_IsComplete) return;
			_IsComplete = true;
			StartCoroutine(Generate());
		}

		IEnumerator Generate()
		{
			yield return new WaitForSeconds(_Sec);
			do
			{
				if (_List.FindAll(obj => obj != null).Count < _Limit) Create();
				yield return new WaitForSeconds(_Delay);
			}
			while (_Type == Type.Timer && _List.Count < _MaxLimit);
		}

		void Create()
		{
			var point = _TransType == TransType.Order ? _Transform[_Index] : _Transform[UnityEngine.Random.Range(0, _Transform.Count)];
			_Index = (_Index + 1) % _Transform.Count;
			_List.Add(Instantiate(_Prefab, point.position, point.rotation, _Parent == null ? null : _Parent.transform));
		}
	}
}
