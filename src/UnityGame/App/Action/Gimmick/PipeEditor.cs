/*
 * An edit-mode component that requires a SpriteRenderer and a PolygonCollider2D, and stores an int
 * and a Type of Vanilla or Warp.
 */
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    [ExecuteInEditMode]
    [RequireComponent(typeof(SpriteRenderer), typeof(PolygonCollider2D))]
    public class PipeEditor : MonoBehaviour
    {
	    public enum Type
	    {
		    Vanilla,
		    Warp
	    }

		[SerializeField]
		private int SizeY;
		
		[SerializeField]
		private Type _Type;
    } 
}
