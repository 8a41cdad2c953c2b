/*
 * ShareBase is an abstract MonoBehaviour base for sharing an image. It holds a canvas prefab, a
 * fixed 512 by 512 image size, and a relative directory together with a PNG path inside it.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UniRx;
using Object = UnityEngine.Object;

namespace UnityGame.Core
{
	/// <summary>
	/// スクリーンショット共有基盤.
	/// </summary>
	public abstract class ShareBase : MonoBehaviour
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[SerializeField]
		private GameObject _PrefabCanvasShareRender = null;

		private const string PathDirectory = "images";
		private const string Path = "images/share.png";
		private const int ShareImageW = 512;
		private const int ShareImageH = 512;

		//-------------------------------------------------------------
		// フィールド
		//-------------------------------------------------------------
		private static bool _IsInit = false;
		/// <summary>
		/// Static and protected, so every subclass instance reads and writes the same single path
		/// string.
		/// </summary>
		protected static string _SharePath;

		private UnityAction _CallbackShareComplete;
		private bool _IsOpenShare;
	}
}
