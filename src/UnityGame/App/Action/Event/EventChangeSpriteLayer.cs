using System;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// スプライトレイヤー変更イベント
    /// </summary>
    public partial class EventChangeSpriteLayer : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        SpriteRenderer _Sprite = null;

        /// <summary>
        /// When true, the renderer goes back to its starting layer rather than the one set below.
        /// </summary>
        [SerializeField]
        bool _IsOrigin = false;

		/// <summary>
		/// The default comes from Layer, yet a SpriteRenderer uses sorting layers; the two sets of
		/// names are separate.
		/// </summary>
		[SerializeField]
		string _LayerName = Layer.Default;

		[SerializeField]
		int _Order = 1;

		/// <summary>
		/// The renderer's sorting layer and order when this woke, for _IsOrigin.
		/// </summary>
		string _OriginLayerName;
		int _OriginOrder;

		void Awake()
		{
			_OriginLayerName = _Sprite.sortingLayerName;
			_OriginOrder = _Sprite.sortingOrder;
		}

		/// <summary>
		/// 受け取り：ソートレイヤーを変更（_IsOrigin なら元に戻す）
		/// </summary>
		public void OnReceive()
		{
			_Sprite.sortingLayerName = _IsOrigin ? _OriginLayerName : _LayerName;
			_Sprite.sortingOrder = _IsOrigin ? _OriginOrder : _Order;
		}
	}
}
