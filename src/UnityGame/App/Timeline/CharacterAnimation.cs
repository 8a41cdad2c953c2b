/*
 * A MonoBehaviour holding four Inspector-set floats, _Scale, _OffsetY, _Sec and _Delay, each zero
 * unless set.
 */
using UnityEngine;

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace UnityGame.App.Timeline
{
	public class CharacterAnimation : MonoBehaviour
	{
		[SerializeField]
		private float _Scale;
		[SerializeField]
		private float _OffsetY;
		[SerializeField]
		private float _Sec;
		[SerializeField]
		private float _Delay;
	}
}
