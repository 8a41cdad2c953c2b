/*
 * A stage component holding a Sprite, a float threshold and a list of GameObjects, all set in the
 * inspector.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityGame.Utility;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// 【OK】
	///  / / / / / \
	/// / / / /<|> / \
	/// / / / *---*  |
	/// / / /<| |> \ |
	/// / / *   *   \|
	/// / /<| |> \   |
	/// / *   *   \  |
	/// /<| |       \|
	/// *   *        |
	/// </summary>
    public class Stage13 : MonoBehaviour
    {
		[SerializeField]
		private Sprite _SpriteSuccess;

		/// <summary>
		/// 成功しきい値。右からどのくらいに置いたら成功とするか
		/// </summary>
		[SerializeField]
		private float _Threshold;

		/// <summary>
		/// Unity serializes this list, so it loads as an empty list rather than null when nothing
		/// is assigned.
		/// </summary>
		[SerializeField]
		private List<GameObject> _SendEvents;
    }
}
