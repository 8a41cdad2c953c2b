/*
 * Fades the SpriteRenderer alpha of groups of GameObjects after Delay seconds. Each Data entry
 * names one object and a list, with its own target alpha and ease, and all the fades share Sec.
 * StartAct is sent when the fades begin and CompleteAct after Sec more seconds.
 */
namespace UnityGame.App.Action.Event
{
    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;

    public class EventTweenFade : MonoBehaviour, IReceiveMessage
    {
        [System.Serializable]
        public class Data
        {
            public GameObject _GameObject;
            public List<GameObject> _GameObjects = default;
            public float _Alpha = default;
            public Ease EaseType = default;
        }

        [SerializeField]
        private List<Data> _GameObjects = default;

        [SerializeField]
        private float Sec = default;

        [SerializeField]
        private float Delay = default;

        [SerializeField]
        private List<GameObject> StartAct = default;

        [SerializeField]
        private List<GameObject> CompleteAct = default;

        public void OnReceive()
        {
            DOVirtual.DelayedCall(Delay, Play);
        }

        void Play()
        {
            IReceiveMessage.Send(StartAct);
            foreach (var data in _GameObjects)
            {
                Fade(data._GameObject, data);
                data._GameObjects.ForEach(go => Fade(go, data));
            }
            // CompleteAct is timed by a separate delayed call of Sec seconds, not by the fades
            // themselves.
            DOVirtual.DelayedCall(Sec, () => IReceiveMessage.Send(CompleteAct));
        }

        void Fade(GameObject go, Data data)
        {
            // An empty single slot is skipped, so an entry may use only its list.
            if (go == null) return;
            go.GetComponent<SpriteRenderer>().DOFade(data._Alpha, Sec).SetEase(data.EaseType);
        }
    }
}
