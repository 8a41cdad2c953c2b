/*
 * The opening scene, built on Base, which references stage data from the inspector.
 */
using UnityGame.Data;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

namespace UnityGame.App.Scene
{
	/// <summary>Openingシーン.</summary>
	public class Opening : Base
	{
		[SerializeField]
		private DataStage _DataStage;
	}
}
