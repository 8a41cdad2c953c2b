using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.Video;

public class VideoImage : MonoBehaviour
{
	/// <summary>
	/// SerializeField exposes this private field to the Inspector for assignment.
	/// </summary>
	[SerializeField]
	private GameObject parent;
}
