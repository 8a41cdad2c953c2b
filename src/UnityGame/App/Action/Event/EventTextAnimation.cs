/*
 * Reveals a TextMesh's text one character at a time with a linear DOTween, either at Start when
 * _IsAuto is set or on OnReceive.
 */
namespace UnityGame.App.Action.Event {
    using DG.Tweening;
    using UnityEngine;

    public class EventTextAnimation : MonoBehaviour, IReceiveMessage
    {
        [SerializeField]
        private GameObject _GameObject;
        [SerializeField]
        private float _Speed;
        [SerializeField]
        private bool _IsAuto;

        private bool _IsRunning;

        private void Start()
        {
            if (_IsAuto) OnReceive();
        }

        /// <summary>
        /// Shows _GameObject and types its text out, one character every _Speed seconds.
        /// </summary>
        public void OnReceive()
        {
            // _IsRunning blocks a new run until the tween finishes, because a second run would
            // read the half-typed text as the full text.
            if (_IsRunning) return;
            _IsRunning = true;
            _GameObject.SetActive(true);
            var textMesh = _GameObject.GetComponent<TextMesh>();
            var text = textMesh.text;
            textMesh.text = "";
            // The tweened value runs from 0 to text.Length and is cut to an int: a 10-character
            // text at _Speed 0.1 takes 1 second and adds about one character every 0.1 seconds.
            DOTween.To(() => 0f, n => textMesh.text = text.Substring(0, (int)n), text.Length, text.Length * _Speed)
                .SetEase(Ease.Linear)
                .OnComplete(() => _IsRunning = false);
        }
    }
}
