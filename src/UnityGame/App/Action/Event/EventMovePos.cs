/*
 * Tweens the listed objects in x and y to a fixed point or to a target's position, and each object
 * keeps its own z.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 座標移動イベント（カメラを動かす際は非対応）
    /// </summary>
    public partial class EventMovePos : MonoBehaviour, IReceiveMessage
    {
		[SerializeField]
		List<GameObject> _GameObjects = new List<GameObject>();

		[SerializeField]
        Vector2 _Pos = new Vector2(1, 10);

		[SerializeField]
		GameObject _Target = null;

        [SerializeField]
        float _Sec = 1;  //移動にかかる時間

		public void OnReceive()
		{
			// The target's position is read once, on receipt; the tween does not follow a target
			// that moves later.
			Vector3 pos = _Target != null ? _Target.transform.position : (Vector3)_Pos;
			foreach (var go in _GameObjects)
			{
				go.transform.DOMove(new Vector3(pos.x, pos.y, go.transform.position.z), _Sec);
			}
		}
	}

}
