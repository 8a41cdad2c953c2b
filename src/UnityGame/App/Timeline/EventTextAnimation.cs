/*
 * A MonoBehaviour keeping one Inspector-assigned GameObject, _Arrow, which Unity serialization
 * fills.
 */
using JetBrains.Annotations;
using UnityEngine;

// ReSharper disable ObjectCreationAsStatement

namespace UnityGame.App.Timeline
{
	public class EventTextAnimation : MonoBehaviour
	{
		//-------------------------------------------------------------
		// シリアライズフィールド
		//-------------------------------------------------------------
		[UsedImplicitly, SerializeField]
		private GameObject _Arrow;
	}
}
