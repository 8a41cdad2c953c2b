/*
 * Holds the inspector settings for stopping a fall: the Y to stop at, whether and how hard to
 * bounce, and which objects to message on completion.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// 落下の中断
    /// </summary>
    public class DropStay : MonoBehaviour
    {
        [SerializeField]
        List<GameObject> _CompleteAct = new List<GameObject>();//完了時にメッセージを伝える対象群

        [SerializeField]
        float _StopPosY;//停止位置のY座標

        [SerializeField]
        bool _IsBounce;//跳ね返るか

        [SerializeField]
        float _AddForceY;//跳ね返る勢い

        bool _IsComplete = false;////発動完了フラグ
            
    }

}
