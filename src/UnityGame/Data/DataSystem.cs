/*
 * A DataBase asset of four Inspector values: three integers and the float AdPopupDelay.
 */
using UnityEngine;

namespace UnityGame.Data
{
	/// <summary>
	/// システムデータ.
	/// </summary>
	public class DataSystem : DataBase
	{
		public int AdPopupInterval;
		public float AdPopupDelay;
		public int AdInterstitialInterval;
		public int AdInterstitialBonusCount;
	}
}
