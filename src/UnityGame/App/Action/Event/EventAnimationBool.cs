/*
 * Sets a named bool parameter on up to two Animators when a message arrives: one referenced
 * directly and one taken from a GameObject.
 */
using System;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
	/// <summary>
	/// アニメイベント：BOOL式
	/// </summary>
	public partial class EventAnimationBool : MonoBehaviour, IReceiveMessage
	{
		[SerializeField] Animator	_Anim		= null;		// アニメーター
		[SerializeField] GameObject _GameObject = null;     // ゲームオブジェクト
		[SerializeField] string		_Name		= null;		// 変数名
		[SerializeField] bool		_Value		= false;	// 値

		/// <summary>
		/// 受け取り：設定されたアニメーターの変数に値を設定
		/// </summary>
		public void OnReceive()
		{
			if (_Anim != null)
			{
				_Anim.SetBool(_Name, _Value);
			}
			// The two paths are independent, so filling both fields writes the same value to each
			// Animator.
			if (_GameObject != null)
			{
				_GameObject.GetComponent<Animator>().SetBool(_Name, _Value);
			}
		}
	}
}
