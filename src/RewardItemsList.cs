/*
 * Plain data types for a reward list, where each entry carries an index, a reward type and an
 * amount.
 */
using System.Collections.Generic;

//物品奖励列表

public class RewardItemsList
{
    public List<RewardItem> rewardsList;
}

public class RewardItem
{
    //{1:奖励皮肤, 2:奖励体力, 3:奖励金币}
    public enum RewardType
    {
        /// <summary>
        /// Pinning Skin to 1 makes Physical 2 and Coin 3, so a stored 0 names no member.
        /// </summary>
        Skin = 1,
        Physical,
        Coin
    }

    public int index;
    public RewardType type;
    public int rewardValue;
}
