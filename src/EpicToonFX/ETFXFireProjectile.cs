/*
 * Unity component holding projectile prefabs, a spawn transform, the selected index, speed
 * defaulting to 100, and a cached raycast hit.
 */
using UnityEngine;

namespace EpicToonFX
{
	public class ETFXFireProjectile : MonoBehaviour
	{
		private RaycastHit hit;

		public GameObject[] projectiles;

		public Transform spawnPosition;

		public int currentProjectile;

		public float speed = 100f;

		private ETFXButtonScript selectedProjectileButton;
	}
}
