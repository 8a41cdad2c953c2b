/*
 * Unity component pairing a Vector3 rotateVector with a Local-or-World space choice.
 */
using UnityEngine;

namespace EpicToonFX
{
	public class ETFXRotation : MonoBehaviour
	{
		public Vector3 rotateVector;

		public ETFXRotation.spaceEnum rotateSpace;

		public enum spaceEnum
		{
			Local,
			World
		}
	}
}
