/*
 * Component listed under the I2/Localization menu, exposing an inspector-assignable UnityEvent
 * _OnLocalize.
 */
using UnityEngine;
using UnityEngine.Events;

namespace I2.Loc
{
	[AddComponentMenu("I2/Localization/Callback OnLocalize")]
	public class CustomLocalizeCallback : MonoBehaviour
	{
		public UnityEvent _OnLocalize;
	}
}
