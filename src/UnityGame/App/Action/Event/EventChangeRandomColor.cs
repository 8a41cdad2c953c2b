/*
 * A coroutine recolours sprites with random RGB every 0.1 seconds. It messages _StartAct at the
 * start and _CompleteAct once _Timer reaches _MaxTimer, and with _IsLoop it never completes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

namespace UnityGame.App.Action.Event
{
    /// <summary>
    /// ランダムカラー変更
    /// </summary>
    public partial class EventChangeRandomColor : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        bool							_IsSetUp = false;//初期化する？
        [SerializeField]
        List<SpriteRenderer>			_ReqSprites = new List<SpriteRenderer>();//色変更の対象
        [SerializeField]
        bool							_IsLoop = false;//ループする？
        [SerializeField]
        float							_MaxTimer = 10f;//最大時間
        [SerializeField]
        List<GameObject>				_StartAct = new List<GameObject>();//開始時にメッセージを伝える対象群
        [SerializeField]
        List<GameObject>				_CompleteAct = new List<GameObject>();//完了時にメッセージを伝える対象群
        const float						_Interval = 0.1f;//変更間隔
        /// <summary>
        /// Kept across receives; without _IsSetUp it is not reset, so a later run continues from
        /// where the last one stopped, and a run that starts at _MaxTimer or above completes at
        /// once.
        /// </summary>
        float							_Timer;//タイマー

        /// <summary>
        /// 受け取り：色変更を開始
        /// </summary>
        public void OnReceive()
        {
            IReceiveMessage.Send(_StartAct);
            // Each receive starts another coroutine, and coroutines running at the same time all
            // advance the shared _Timer.
            StartCoroutine(ChangeColor());
        }

        /// <summary>
        /// _Interval ごとにランダムな色へ変更し、_MaxTimer で完了（ループ時は終わらない）
        /// </summary>
        IEnumerator ChangeColor()
        {
            if (_IsSetUp)
            {
                _Timer = 0f;
            }
            // For example, _MaxTimer 10 gives about 100 changes over about 10 seconds, and the
            // first colour is set before the first wait.
            while (_IsLoop || _Timer < _MaxTimer)
            {
                foreach (var sprite in _ReqSprites)
                {
                    sprite.color = new Color(Random.value, Random.value, Random.value);
                }
                yield return new WaitForSeconds(_Interval);
                _Timer += _Interval;
            }
            IReceiveMessage.Send(_CompleteAct);
        }
    }
}
