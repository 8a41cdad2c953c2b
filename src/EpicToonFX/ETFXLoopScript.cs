/*
 * Unity component configuring chosenEffect, a loopTimeLimit defaulting to 0.7, and two spawn
 * flags.
 */
using UnityEngine;

namespace EpicToonFX
{
	public class ETFXLoopScript : MonoBehaviour
	{
		public GameObject chosenEffect;

		public float loopTimeLimit = 0.7f;

		public bool spawnWithoutLight;

		public bool spawnWithoutSound;
	}
}
