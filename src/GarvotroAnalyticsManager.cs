/*
 * Holds a static s_instance field, a public static Instance property and the isFirebaseInitSucc
 * flag.
 */
using UnityEngine;

public class GarvotroAnalyticsManager : MonoBehaviour
{
	private static GarvotroAnalyticsManager s_instance;

	private bool isFirebaseInitSucc;

	public static GarvotroAnalyticsManager Instance { get; }
}
