// Stand-in for DOTween's UI module (DG.Tweening): DOFade of a UI Graphic's colour alpha (Image, Text) and of a CanvasGroup's alpha.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class DOTweenModuleUI
	{
		public static Tweener DOFade(this Graphic target, float endValue, float duration)
		{
			return DOTween.To(() => target.color.a, a => { var c = target.color; c.a = a; target.color = c; }, endValue, duration).SetTarget(target);
		}

		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return DOTween.To(() => target.alpha, a => target.alpha = a, endValue, duration).SetTarget(target);
		}
	}
}
