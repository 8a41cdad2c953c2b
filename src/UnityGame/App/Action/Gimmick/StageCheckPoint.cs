/*
 * Serializes a list of Data entries. Each entry pairs an int checkpoint number with a list of
 * Target GameObject-and-bool pairs and a list of action GameObjects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
	/// <summary>
	/// ゲームオブジェクトのアクティブ状態で進行状況を変化氏せる
	/// リセットボタンでインスペクタの設定に戻るようにする
	/// </summary>
    public class StageCheckPoint : MonoBehaviour
    {
		/// <summary>
		/// System.Serializable lets Unity show and save these plain classes, nested inside
		/// _TargetList, in the inspector.
		/// </summary>
		[System.Serializable]
		public class Data
		{
			/// <summary>
			/// クリアアクションの条件
			/// </summary>
			public int _CheckPointNo;

			/// <summary>
			/// 状態を記憶させるGameObject
			/// </summary>
			public List<Target> _Target;

			/// <summary>
			/// 状態が成立した場合にすべき演出など
			/// </summary>
			public List<GameObject> _Action;
		}

		[System.Serializable]
		public class Target
		{
			public GameObject _GameObject;
			public bool _Value;
		}

		[SerializeField]
		private List<Data> _TargetList;
    }
}
