/*
 * A MonoBehaviour holding an Inspector message ID and a constant LocalNotificationNo of 1.
 */
using System;
using UniRx;
using UnityEngine;
using UnityGame.App.Manager;
using UnityGame.App.Scene;
using Object = UnityEngine.Object;

namespace UnityGame.Utility
{
	/// <summary>ローカル通知.</summary>
	public class LocalNotificationController : MonoBehaviour
	{
		private const int LocalNotificationNo = 1;

		[SerializeField]
		private string _MessageId;
	}
}
