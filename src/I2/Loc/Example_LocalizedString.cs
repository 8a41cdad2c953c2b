/*
 * Component with one LocalizedString field and two plain string fields.
 */
using UnityEngine;

namespace I2.Loc
{
	public class Example_LocalizedString : MonoBehaviour
	{
		public LocalizedString _MyLocalizedString;

		public string _NormalString;

		public string _StringWithTermPopup;
	}
}
