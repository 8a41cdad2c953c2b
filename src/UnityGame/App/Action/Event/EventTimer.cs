/*
 * Counts an integer up or down once per second, shows it in _TextNum and passes _SecAct to
 * IReceiveMessage.Send after each step. The count starts from _StartingTime after _Delay seconds
 * and stops on reaching _EngingTime.
 */
namespace UnityGame.App.Action.Event {

    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class EventTimer : MonoBehaviour, IReceiveMessage
    {
        //減算、加算
        public enum Type
        {
            Subtraction,
            Addition
        }

        [SerializeField]
        private bool _IsEvent;
        [SerializeField]
        private Type _Type = default;
        [SerializeField]
        private int _StartingTime = default;
        [SerializeField]
        private int _EngingTime = default;
        [SerializeField]
        private float _Delay = default;

        [SerializeField]
        private Text _TextNum = default;

        /// <summary>
        /// 毎秒処理が実行されるアクションリスト
        /// </summary>
        [SerializeField]
        private List<GameObject> _SecAct = default;

        /// <summary>
        /// Shared by every running Count; calling OnReceive again while one is running starts a
        /// second coroutine on the same value.
        /// </summary>
        private int _Timer;

        // タイマーの待機時間
        private const float _Interval = 1f;

        /// <summary>
        /// Without _IsEvent the timer starts by itself; with it, it waits for OnReceive.
        /// </summary>
        private void Start()
        {
            if (!_IsEvent) StartCoroutine(Count());
        }

        public void OnReceive()
        {
            StartCoroutine(Count());
        }

        private IEnumerator Count()
        {
            yield return new WaitForSeconds(_Delay);
            _Timer = _StartingTime;
            _TextNum.text = _Timer.ToString();
            // Example: Subtraction from 10 to 7 shows 10, then 9, 8 and 7, and sends _SecAct three
            // times; if the start already meets the end, only the start is shown and nothing is
            // sent.
            while (_Type == Type.Subtraction ? _Timer > _EngingTime : _Timer < _EngingTime)
            {
                yield return new WaitForSeconds(_Interval);
                _Timer += _Type == Type.Subtraction ? -1 : 1;
                _TextNum.text = _Timer.ToString();
                IReceiveMessage.Send(_SecAct);
            }
        }
    }
}
