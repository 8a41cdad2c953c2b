/*
 * Central table of string constants for analytics: event names paired with short tokens, labels,
 * name prefixes and suffixes, and composite format templates. Templates use {0} and {1}
 * placeholders, so formatting level_{0}_{1}_success with 2 and 5 gives level_2_5_success. The
 * JPUpload_ constants fall into groups by naming: a Sort value followed by its Type and Position
 * values. Joining a Type and a Position with an underscore often reproduces a flat constant
 * defined elsewhere in the class. Some values repeat under different names; pre_start appears
 * three times, so a value alone cannot tell which constant produced it.
 */
using UnityEngine;
using Garvotro;
using Garvotro.GameLogic;


/// <summary>
/// A static class, so it cannot be instantiated, and every member is a const string.
/// </summary>
public static class StaticStringsEvent
{
    #region Points
    /// <summary>
    /// 设备信息（iphone）
    /// </summary>
    public const string DEVICEINFO_IPHONE = "event_1";
    /// <summary>
    /// The _TOKEN suffix links each token to the event name declared just above it.
    /// </summary>
    public const string DEVICEINFO_IPHONE_TOKEN = "ab4nqu";
    /// <summary>
    /// 设备信息（ipad）
    /// </summary>
    public const string DEVICEINFO_IPAD = "event_2";
    public const string DEVICEINFO_IPAD_TOKEN = "wl1nlb";
    /// <summary>
    /// 玩家是否评分
    /// </summary>
    public const string FIRST_RATE = "event_3";
    public const string FIRST_RATE_TOKEN = "i3hplg";
    /// <summary>
    /// 每日插屏广告展示次数
    /// </summary>
    public const string INTERSITIAL_SHOW_COUNT = "event_4";
    public const string INTERSITIAL_SHOW_COUNT_TOKEN = "fsjev1";
    /// <summary>
    /// 每日激励性视频展示次数
    /// </summary>
    public const string VIDEO_SHOW_COUNT = "event_5";
    public const string VIDEO_SHOW_COUNT_TOKEN = "yzntt8";
    /// <summary>
    /// 首次启动后第二天链接次数
    /// </summary>
    public const string SECOND_LAUNCH_DAY = "event_6";
    public const string SECOND_LAUNCH_DAY_TOKEN = "oji94b";

    /// <summary>
    ///  Native 广告展示次数
    /// </summary>
    public const string NATIVE_AD_SHOW = "event_8";
    /// <summary>
    /// Unlike the other pairs, this token's name does not repeat its event's name, so searching for
    /// NATIVE_AD_SHOW will not find it.
    /// </summary>
    public const string NATIVE_SHOW_TOKEN = "rcpdvo";

    #endregion Points

    /// <summary>
    /// 每天成功过10关
    /// </summary>
    public const string VIDEO_AND_INTERITIAL_COUNT = "event_7";
  
    /// <summary>
    /// Pairs with event_7 and sits outside the Points region, while events 1 to 6 and 8 are inside
    /// it.
    /// </summary>
    public const string VIDEO_AND_INTERITIAL_COUNT_TOKEN = "9dgnid";



    /// <summary>
    /// 玩家今天成功10次
    /// </summary>
    public const string SUCC_10_TIMES = "my9h9e";
    /// <summary>
    /// 游戏前置界面
    /// </summary>
    public const string PRE_START = "pre_start";

    /// <summary>
    /// The same text also appears as JPUpload_ position values, so one string can serve in several
    /// slots.
    /// </summary>
    public const string LABEL_SUCCESS = "success";
    public const string LABEL_FAIL = "fail";

    public const string LABEL_VIDEO_BREAK = "break";
    public const string LABEL_NEW = "new";
    public const string LABEL_REGULAR = "regular";
    /// <summary>
    /// more game 广告展示、点击
    /// </summary>
    public const string MOREGAMES_CLICK = "getmoregames_click";
    /// <summary>
    /// The two labels below are grouped with MOREGAMES_CLICK only by their names.
    /// </summary>
    public const string LABEL_MOREGAMES_CLICK_RED = "red";
    public const string LABEL_MOREGAMES_CLICK_WITHOUTRED = "initiative";
    public const string MOREGAMES_SHOW = "crosspromotion_show";

    /// <summary>
    /// Equals JPUpload_Type_crosspromotion_end joined by an underscore to
    /// JPUpload_AdPosition_impression; the click name joins it to JPUpload_AdPosition_click in the
    /// same way.
    /// </summary>
    public const string NativeCross_Show = "crosspromotion_end_impression";
    public const string NativeCross_Click = "crosspromotion_end_click";



    public const string INITIALIZATION = "Initialization";

    /// <summary>
    /// Each suffix begins with an underscore, so appending one to RewardSavePoint gives
    /// RewardSavePoint_video_show with no separator needed.
    /// </summary>
    public const string VIDEO_CLICK_SUFFIX = "_click";
    public const string VIDEO_SHOW_SUFFIX = "_video_show";
    public const string VIDEO_REWARD_SUFFIX = "_video_reward";
    public const string INTERSITIAL_AD_SHOW = "inter_show";
    /// <summary>
    /// One-placeholder template; formatting it with level_1_3 gives level_1_3_inter_show, whose
    /// tail equals INTERSITIAL_AD_SHOW.
    /// </summary>
    public const string INTERSITIAL_LEVEL_AD_SHOW = "{0}_inter_show";

    // 关卡系统
    public const string STAGE_START_PREFIX = "stage_start_";     // 关卡开始前缀
    /// <summary>
    /// The prefix ends with an underscore, so appending 12 gives stage_end_12.
    /// </summary>
    public const string STAGE_END_PREFIX = "stage_end_";         // 关卡结束前缀



    /// <summary>
    /// 进入皮肤商店的行为
    /// </summary>
    public const string SKIN_CLICK = "skin_click";
    /// <summary>
    /// 解锁某个皮肤成功
    /// </summary>
    public const string SKIN_GOT_PREFIX = "skin_unlock_";
    /// <summary>
    /// 分享次数
    /// </summary>
    public const string SHARE = "share";

    //去除广告点击
    public const string NoAds_click = "NoAds_click";



    /// <summary>
    /// 当前等级可玩关卡数//event Name //level_1_3_success ,格式：事件名称：{0}为星球，{1}为可玩关卡数.
    /// </summary>
    public const string AllUser_level_X_Y = "AllUser_level_{0}_{1}";
    /// <summary>
    /// 星球X第Y关结束次数  //join_point=*  
    /// </summary>
    public const string level_X_Y_finish = "level_{0}_{1}_finish";
    /// <summary>
    /// 星球X第Y关成功进入下一关次数 //join_point=* 
    /// </summary>
    public const string level_X_Y_success = "level_{0}_{1}_success";
    /// <summary>
    /// 星球X第Y关重试次数  //join_point=*
    /// </summary>
    public const string level_X_Y_retry = "level_{0}_{1}_retry";
    /// <summary>
    /// 星球X第Y关失败退出次数  //join_point=*
    /// </summary>
    public const string level_X_Y_fail = "level_{0}_{1}_fail";
    /// <summary>
    /// 星球X第Y关游戏过程中玩家获取提示次数 //join_point=*
    /// </summary>
    public const string level_X_Y_hint = "level_{0}_{1}_hint";
    /// <summary>
    /// 星球X第Y关成功后玩家获取提示次数  //join_point=*
    /// </summary>
    public const string level_X_Y_success_hint = "level_{0}_{1}_success_hint";
    /// <summary>
    /// 星球X第Y关玩家失败后获取提示 //join_point=*
    /// </summary>
    public const string level_X_Y_fail_retry = "level_{0}_{1}_fail_retry";


    /// <summary>
    /// skin_enter and skin_buy equal JPUpload_Type_skin joined by an underscore to the enter and
    /// buy positions.
    /// </summary>
    public const string skin_enter = "skin_enter";
    public const string skin_buy = "skin_buy";
    public const string All_Levels_Finish = "All_Levels_Finish";

    //     -RewardHintInGame
    //     -RewardHintOnGameOver
    //     -RewardSavePoint
    //     -RewardRoulette（在这个内部拆解）
    //     -RewardRoulettestart
    //     -RewardRoulettefail
    //     -RewardNoEnougthStrength
    /// <summary>
    /// 激励视频类型
    /// </summary>
    public const string RewardHintInGame = "RewardHintInGame";
    public const string RewardHintOnGameOver = "RewardHintOnGameOver";
    public const string RewardSavePoint = "RewardSavePoint";
    public const string RewardRoulette = "RewardRoulette";
    public const string RewardRoulettestart = "RewardRoulettestart";
    public const string RewardRoulettefail = "RewardRoulettefail";
    public const string RewardNoEnougthStrength = "RewardNoEnougthStrength";
    /// <summary>
    /// The constant's name says lightbtn, but its value matches
    /// JPUpload_Type_RewardHintInGame_light.
    /// </summary>
    public const string RewardHintInGame_lightbtn = "RewardHintInGame_light";
    public const string RewardEnterLockedLevel = "RewardEnterLockedLevel";
    public const string RewardEnterLockedLevelBtnShow = "RewardEnterLockedLevelBtnShow";


    /// <summary>
    /// Each value adds _BtnShow to the matching placement name. RewardEnterLockedLevelBtnShow above
    /// has no underscore, and the lightbtn entry ends in _Show, so these values cannot all be built
    /// by one rule.
    /// </summary>
    public const string RewardHintInGameBtnShow = "RewardHintInGame_BtnShow";
    public const string RewardHintOnGameOverBtnShow = "RewardHintOnGameOver_BtnShow";
    public const string RewardSavePointBtnShow = "RewardSavePoint_BtnShow";
    public const string RewardRouletteBtnShow = "RewardRoulette_BtnShow";
    public const string RewardRoulettestartBtnShow = "RewardRoulettestart_BtnShow";
    public const string RewardRoulettefailBtnShow = "RewardRoulettefail_BtnShow";
    public const string RewardNoEnougthStrengthBtnShow = "RewardNoEnougthStrength_BtnShow";
    public const string RewardHintInGame_lightbtn_Show = "RewardHintInGame_lightbtn_Show";

    /// <summary>
    /// Each value equals JPUpload_Type_crosspromotionN joined by an underscore to the impression or
    /// click position; for example, crosspromotion1 and impression give crosspromotion1_impression.
    /// </summary>
    public const string JPcrosspromotion1_impression = "crosspromotion1_impression";
    public const string JPcrosspromotion1_click = "crosspromotion1_click";
    public const string JPcrosspromotion2_impression = "crosspromotion2_impression";
    public const string JPcrosspromotion2_click = "crosspromotion2_click";
    public const string JPcrosspromotion3_impression = "crosspromotion3_impression";
    public const string JPcrosspromotion3_click = "crosspromotion3_click";
    public const string JPcrosspromotion4_impression = "crosspromotion4_impression";
    public const string JPcrosspromotion4_click = "crosspromotion4_click";

    /// <summary>
    /// The Basic group: its type and position values are both pre_start, the same text as
    /// PRE_START.
    /// </summary>
    public const string JPUpload_Sort_Basic = "Basic";
    public const string JPUpload_Type_pre_start = "pre_start";
    public const string JPUpload_Position_pre_start = "pre_start";

    /// <summary>
    /// Joining the level template with a position reproduces the flat names: level_{0}_{1} plus
    /// _finish gives level_X_Y_finish, and AllUser plus _ plus the template gives
    /// AllUser_level_X_Y.
    /// </summary>
    public const string JPUpload_Sort_User_Processes = "User_Processes";
    public const string JPUpload_Type_level_X_Y = "level_{0}_{1}";
    public const string JPUpload_Position_2_AllUser = "AllUser";
    public const string JPUpload_Position_2_finish = "finish";
    public const string JPUpload_Position_2_success = "success";
    public const string JPUpload_Position_2_retry = "retry";
    public const string JPUpload_Position_2_fail = "fail";
    public const string JPUpload_Position_2_hint = "hint";
    public const string JPUpload_Position_2_success_hint = "success_hint";
    public const string JPUpload_Position_2_fail_retry = "fail_retry";
    /// <summary>
    /// The same text as JPUpload_Type_inter_show and INTERSITIAL_AD_SHOW.
    /// </summary>
    public const string JPUpload_Position_2_inter_show = "inter_show";
    public const string JPUpload_Position_2_skip = "skip";

    /// <summary>
    /// The User_Action group, whose skin type and enter and buy positions form skin_enter and
    /// skin_buy.
    /// </summary>
    public const string JPUpload_Sort_User_Action = "User_Action";
    public const string JPUpload_Type_skin = "skin";
    public const string JPUpload_Position_3_enter = "enter";
    public const string JPUpload_Position_3_buy = "buy";

    /// <summary>
    /// Types in the Ad group. inter_arrival_times and inter_arrival_success equal inter_arrival
    /// joined by an underscore to the times and success positions.
    /// </summary>
    public const string JPUpload_Sort_Ad = "Ad";
    public const string JPUpload_Type_inter_arrival = "inter_arrival";
    public const string JPUpload_Type_inter_show = "inter_show";
    public const string JPUpload_Type_RewardRoulette = "RewardRoulette";
    public const string JPUpload_Type_RewardHintInGame = "RewardHintInGame";
    public const string JPUpload_Type_RewardHintOnGameOver = "RewardHintOnGameOver";
    public const string JPUpload_Type_RewardRoulettefail = "RewardRoulettefail";
    public const string JPUpload_Type_RewardRoulettestart = "RewardRoulettestart";
    public const string JPUpload_Type_RewardSavePoint = "RewardSavePoint";
    public const string JPUpload_Type_RewardHintInGame_light = "RewardHintInGame_light";
    public const string JPUpload_Type_skip = "skip";
    public const string inter_arrival_times = "inter_arrival_times";
    public const string inter_arrival_success = "inter_arrival_success";
    public const string JPUpload_Type_RewardRoulette_homepage = "RewardRoulette_homepage";

    /// <summary>
    /// Position values for the Ad group; success and fail repeat the text of LABEL_SUCCESS and
    /// LABEL_FAIL.
    /// </summary>
    public const string JPUpload_AdPosition_success = "success";
    public const string JPUpload_AdPosition_times = "times";
    public const string JPUpload_AdPosition_fail = "fail";
    public const string JPUpload_AdPosition_reward = "reward";
    public const string JPUpload_AdPosition_BtnShow = "BtnShow";
    public const string JPUpload_AdPosition_click = "click";
    public const string JPUpload_AdPosition_break = "break";
    public const string JPUpload_AdPosition_impression = "impression";

    /// <summary>
    /// The Buy group's type is RemoveADS, while the IAP group below uses NoADS; the two differ in
    /// spelling and case, so string comparisons will not treat them as equal.
    /// </summary>
    public const string JPUpload_Sort_Buy = "Buy";
    public const string JPUpload_Type_RemoveADS = "RemoveADS";

    /// <summary>
    /// The Self_advertising group: its types name the more-games entry and the crosspromotion
    /// slots.
    /// </summary>
    public const string JPUpload_Sort_Self_advertising = "Self_advertising";
    public const string JPUpload_Type_getmoregames = "getmoregames";
    public const string JPUpload_Type_crosspromotion1 = "crosspromotion1";
    public const string JPUpload_Type_crosspromotion2 = "crosspromotion2";
    public const string JPUpload_Type_crosspromotion3 = "crosspromotion3";

    public const string JPUpload_Type_crosspromotion4 = "crosspromotion4";
    public const string JPUpload_Type_crosspromotion_end = "crosspromotion_end";
    public const string JPUpload_Type_crosspromotion_start = "crosspromotion_start";

    public const string JPUpload_Type_physical = "physical";
    /// <summary>
    /// One-placeholder template; formatting it with 3 gives success_3.
    /// </summary>
    public const string JPUpload_Position_physical = "success_{0}";

    public const string JPUpload_Type_physical1 = "physical1";
    public const string JPUpload_Type_physical2 = "physical2";

    public const string JPUpload_Position_Show = "show";


    public const string JPUpload_Sort_IAP = "IAP";
    public const string JPUpload_Type_NoAds = "NoADS";

    /// <summary>
    /// Guide type whose positions are the digit strings 1 and 2, kept as strings, not ints.
    /// </summary>
    public const string JPUpload_Type_Guide = "guide";
    public const string JPUpload_Position_Scene1 = "1";
    public const string JPUpload_Position_Scene2 = "2";
}
