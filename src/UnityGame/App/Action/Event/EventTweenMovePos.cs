/*
 * Moves groups of GameObjects with DOTween after Delay seconds; each Data entry gives one object,
 * a list, an ease, a target position and whether that position is relative. All moves last Sec,
 * StartAct goes out when they begin, and CompleteAct goes out after Sec more seconds.
 */
namespace UnityGame.App.Action.Event
{
    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;

    //背景物を動かす
    public class EventTweenMovePos : MonoBehaviour, IReceiveMessage
    {
        [System.Serializable]
        public class Data
        {
            public GameObject _GameObject;
            public List<GameObject> _Targets = default;
            public Ease _EaseType = default;
            public Vector2 MovePos = default;
            public bool IsRelative = default;
        }

        [SerializeField] private List<Data> _GameObjects = default;

        [SerializeField]
        private float Sec = default;

        [SerializeField]
        private float Delay = default;

        [SerializeField]
        private List<GameObject> StartAct = default;

        [SerializeField]
        private List<GameObject> CompleteAct = default;

        private bool IsComplete = default;

        public void OnReceive()
        {
            DOVirtual.DelayedCall(Delay, Play);
        }

        void Play()
        {
            IReceiveMessage.Send(StartAct);
            foreach (var data in _GameObjects)
            {
                Move(data._GameObject, data);
                data._Targets.ForEach(go => Move(go, data));
            }
            DOVirtual.DelayedCall(Sec, () => IReceiveMessage.Send(CompleteAct));
        }

        void Move(GameObject go, Data data)
        {
            // Null slots are skipped, so an entry can use just one object or just its list.
            if (go == null) return;
            var trans = go.transform;
            // Relative adds MovePos to the current position; otherwise MovePos gives absolute x
            // and y and z is kept. Example: from (1, 2, 5) with MovePos (3, 0), relative gives (4,
            // 2, 5) and absolute gives (3, 0, 5).
            var pos = data.IsRelative ? trans.position + (Vector3)data.MovePos : new Vector3(data.MovePos.x, data.MovePos.y, trans.position.z);
            trans.DOMove(pos, Sec).SetEase(data._EaseType);
        }
    }
}
