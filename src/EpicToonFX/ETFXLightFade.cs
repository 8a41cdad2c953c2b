/*
 * Unity component exposing life and killAfterLife; it privately keeps a Light and a float.
 */
using UnityEngine;

namespace EpicToonFX
{
	public class ETFXLightFade : MonoBehaviour
	{
		public float life;

		public bool killAfterLife;

		private Light li;

		private float initIntensity;
	}
}
