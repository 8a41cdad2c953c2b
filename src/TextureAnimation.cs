/*
 * Holds a serialized two-axis speed set in the Inspector, a float timer and a MeshRenderer
 * reference.
 */
using UnityEngine;

public class TextureAnimation : MonoBehaviour 
{
    [SerializeField]
    private Vector2 _Speed;
    private float _Timer;
	private MeshRenderer _MeshRender;
}
