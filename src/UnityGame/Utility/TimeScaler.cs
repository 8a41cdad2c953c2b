/*
 * A MonoBehaviour with a static _Instance shared across the class and a per-instance integer
 * _Count.
 */
using UnityEngine;

namespace UnityGame.Utility
{
	public class TimeScaler : MonoBehaviour
	{
		//-------------------------------------------------------------
		// クラス変数
		//-------------------------------------------------------------
		private static TimeScaler _Instance = null;
		private int _Count;
	}
}
