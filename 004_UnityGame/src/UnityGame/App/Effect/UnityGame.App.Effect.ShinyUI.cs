using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.App.Effect
{
    /// <summary>
    /// Adds the effect under UI/Effects/Shiny in the component menu.
    /// </summary>
    [AddComponentMenu("UI/Effects/Shiny", 15)]
    public class ShinyUI : BaseMeshEffect
    {
		/// <summary>
		/// Starts at -1, below any elapsed time.
		/// </summary>
		private float _Timer = -1f;
		
		[SerializeField]
		private float _Speed = 1f;
		
		[SerializeField]
		private float _Interval = 3;

		[SerializeField]
		private float _Rotation = 120;

		[SerializeField]
		private float _Width = 120;

		[SerializeField]
		private float _Softness = 4;

		[SerializeField]
		private float _Brightness = 0.5f;

		[SerializeField]
		private float _Highlight = 0.5f;
    }
}
