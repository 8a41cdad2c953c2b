/*
 * The gacha scene, built on NetworkBase. It keeps three inspector lists tied to the first visit:
 * buttons to lock, objects under the visible list, and objects under the invisible list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UniRx;
using DG.Tweening;
using UnityGame.Data;
using UnityGame.Utility;
using UnityGame.App.Gacha;
using UnityGame.App.Manager;

namespace UnityGame.App.Scene
{
	/// <summary>ガチャシーン.</summary>
	public class Gacha : NetworkBase
    {
		[SerializeField]
		private List<Button> _BtnLockedFirstVisited;
		[SerializeField]
		private List<GameObject> _VisibleFirstVisited;
		[SerializeField]
		private List<GameObject> _InvisibleFirstVisted;
    }
}
