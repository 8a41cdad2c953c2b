/*
 * Keeps a ReactiveProperty<bool> that starts at false, and a static Vip reference that starts
 * null.
 */
using UniRx;
using UnityEngine;

namespace  UnityGame.App.Bonus
{
	/// <summary>
	/// 広告が無効になるクラス
	/// </summary>
    public class Vip : MonoBehaviour
    {	
		private ReactiveProperty<bool> _StreamVip = new ReactiveProperty<bool>();
		private static Vip _Instance = null;
    }
}
