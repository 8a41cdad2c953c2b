// Stand-in for DOTween (DG.Tweening.Core): the hidden MonoBehaviour on "[DOTween]" whose Update advances every tween each frame.
using UnityEngine;

namespace DG.Tweening.Core
{
	internal class DOTweenComponent : MonoBehaviour
	{
		void Update()
		{
			DOTween.Tick(Time.deltaTime);
		}
	}
}
