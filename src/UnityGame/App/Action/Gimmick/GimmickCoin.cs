/*
 * Holds serialized Animator and TextMesh references, plus a field that can keep a DOTween tween.
 */
using DG.Tweening;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickCoin : MonoBehaviour
    {
        [SerializeField] private Animator _Anim;
        [SerializeField] private TextMesh _TextMesh;
        private Tween _AlphaTween;
    }
}
