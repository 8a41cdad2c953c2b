/*
 * Holds a private static _instance field beside a public static Instance property.
 */
using UnityEngine;

public class Tracking : MonoBehaviour
{
	private static Tracking _instance;

	public static Tracking Instance { get; }
}
