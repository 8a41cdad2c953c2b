using UnityEngine;
using UnityGame.Data;

namespace UnityGame.App.Bonus
{
	public class BonusTicketController : MonoBehaviour
	{
		[SerializeField]
		private DataBonus _DataBonus;

		[SerializeField]
		private DataSystem _DataSystem;

		[SerializeField]
		private Animator _AnimGold;

		[SerializeField]
		private Animator _AnimNormal;

		[SerializeField]
		private GameObject _EffectMove;

		[SerializeField]
		private GameObject _EffectExp;
	
#if !MINI
		/// <summary>
		/// 広告視聴済み回数
		/// </summary>
		private static int _AdTicketCount = 4;
#endif
	}
}
