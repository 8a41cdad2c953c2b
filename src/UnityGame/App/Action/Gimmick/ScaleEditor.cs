/*
 * An edit-mode component storing a three-value Pivot, a list of target GameObjects and a
 * Vector2Int.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action.Gimmick
{
    [ExecuteInEditMode]
    public class ScaleEditor : MonoBehaviour
    {
		public enum Pivot
		{
			/// <summary>
			/// LEFT is 0, so a new component starts with this pivot.
			/// </summary>
			LEFT,
			CENTER,
			RIGHT
		}

		[SerializeField]
	    private Pivot _Pivot;
	    
	    [SerializeField]
	    private List<GameObject> _Target;

        [SerializeField]
        private Vector2Int _Scale;
    }
}
