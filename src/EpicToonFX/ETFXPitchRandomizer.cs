/*
 * Unity component exposing one inspector float, randomPercent, which defaults to 10.
 */
using UnityEngine;

namespace EpicToonFX
{
	public class ETFXPitchRandomizer : MonoBehaviour
	{
		public float randomPercent = 10f;
	}
}
