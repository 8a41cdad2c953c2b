/*
 * Singleton holding a passed-level count, a parse-success flag, RewardItem entries keyed by int
 * and a default RewardItem.
 */
using System.Collections.Generic;
using Garvotro.GameLogic;

public class StrengthRewardDataManager : JPSingletonMonoBehaviour<StrengthRewardDataManager>
{
	private int _passLevelsValue;

	private bool hasParseSucc;

	private Dictionary<int, RewardItem> rewardDic;

	private RewardItem defaultItem;

	public int PassLevelsValue
	{
		get;
		set;
	}
}
