/*
 * Component holding one serialized private GameObject reference, parent, assigned in the
 * inspector.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class VideoImage : MonoBehaviour
{
	[SerializeField]
	private GameObject parent;
}
