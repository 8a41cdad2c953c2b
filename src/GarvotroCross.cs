/*
 * Holds a static s_cross field plus public static success and failure callbacks that any code may
 * reassign.
 */
using System;
using UnityEngine;

public class GarvotroCross : MonoBehaviour
{
	private static GarvotroCross s_cross;

	public static Action m_successCallback;

	public static Action m_failCallback;

	public static GarvotroCross Instance { get; }
}
