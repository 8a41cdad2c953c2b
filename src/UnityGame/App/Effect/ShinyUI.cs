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

		/// <summary>
		/// Lifts the colours under the band, which sweeps across the mesh at _Speed and starts
		/// again every _Interval; _Timer is when the next sweep starts.
		/// </summary>
		public override void ModifyMesh(VertexHelper vh)
		{
			if (!IsActive()) return;
			if (Time.time >= _Timer) _Timer = Time.time + _Interval;
			var progress = (Time.time - _Timer + _Interval) * _Speed;
			var dir = new Vector2(Mathf.Cos(_Rotation * Mathf.Deg2Rad), Mathf.Sin(_Rotation * Mathf.Deg2Rad));
			var vertex = new UIVertex();
			float min = float.MaxValue, max = float.MinValue;
			for (var i = 0; i < vh.currentVertCount; i++)
			{
				vh.PopulateUIVertex(ref vertex, i);
				var d = Vector2.Dot(vertex.position, dir);
				min = Mathf.Min(min, d);
				max = Mathf.Max(max, d);
			}
			var center = min - _Width * 0.5f + progress * (max - min + _Width);
			for (var i = 0; i < vh.currentVertCount; i++)
			{
				vh.PopulateUIVertex(ref vertex, i);
				var distance = Mathf.Abs(Vector2.Dot(vertex.position, dir) - center);
				var shine = Mathf.Clamp01((_Width * 0.5f - distance) / Mathf.Max(_Softness, 0.001f));
				vertex.color = Lift(vertex.color, shine);
				vh.SetUIVertex(vertex, i);
			}
		}

		/// <summary>
		/// Brightens the colour by _Brightness and adds white by _Highlight, scaled by shine.
		/// </summary>
		private Color32 Lift(Color color, float shine)
		{
			var lift = color * (shine * _Brightness) + Color.white * (shine * _Highlight);
			color.r = Mathf.Clamp01(color.r + lift.r);
			color.g = Mathf.Clamp01(color.g + lift.g);
			color.b = Mathf.Clamp01(color.b + lift.b);
			return color;
		}
    }
}
