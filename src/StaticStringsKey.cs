/*
 * Holds compile-time identifiers for services, ad placements and in-app products, string keys for
 * stored values, and URL scheme data. StaticStringsKey holds the identifiers.
 * StaticStringsPlayerPrefs holds key names; data stored elsewhere is found by these exact strings,
 * so editing one points lookups at a different key. StaticStringsURLScheme differs from the other
 * two: its fields are mutable statics, not consts.
 */
using UnityEngine;
using Uparpu;

public static class StaticStringsKey
{
    public const string APPLE_APP_ID = "1557600440";
    public const string UMENG_APPKEY = "5b84c8f7de59f988a9631078";
    public const string UMENG_CHANNELID = "AppStore";
    public const string ADJUST_APP_TOKEN = "y6inokmwlj40";
    public const long ADJUST_APP_SECRET = 1L;
    public const long ADJUST_APP_INFO1 = 1218567790L;
    public const long ADJUST_APP_INFO2 = 1823865977L;
    public const long ADJUST_APP_INFO3 = 659212170L;
    public const long ADJUST_APP_INFO4 = 2123082747L;
    public const string REYUN_APPKEY = "d01afc6624418276a8b570c76d04894a";

    public const string REYUN_CHANNELID = "AppStore";

    public const string BUGLY_APP_ID = "8588f970c0";
    public const string BUGLY_APP_Key = "5a0ae95e-5788-4f13-9c45-1c9ebe6754a1";

    public const string QQ_APP_ID = "222222";
    public const string QQ_APP_ID_16 = "d5214";
    // App secrets stay on the server that exchanges login codes; the client holds none.
    public const string QQ_APP_SECRET = "";

    public const string WECHAT_APP_ID = "wx5a70f29f0ae836db";
    public const string WECHAT_APP_SECRET = "";

    public const string GA_API_KEY = "TT_jvoS8TB6isV2S6Hq8iA";

    /// <summary>
    /// A const can only take a constant initializer, so UparpuConfig.APPID and AppKey must
    /// themselves be constants for this to compile.
    /// </summary>
    public const string UPARPU_APPID = UparpuConfig.APPID;
    public const string UPARPU_APPKEY = UparpuConfig.AppKey;


    public const string BannerUnitId =""; 
    public const string IntersUnitId = "";
    public const string RewardVideoUnitId = "";
    public const string NativeUnitId = "";
    public const string OpenscreenId = "";
    public const string NativeBannerUnitId = "";


    /// <summary>
    /// Each placement id below is this app id followed by a two-letter suffix: BN, IV, RV or NA.
    /// </summary>
    public const string GARVOTRO_SDK_APPID = "Mrgohome";
    public const string GARVOTRO_SDK_BANNERID = "MrgohomeBN";
    public const string GARVOTRO_SDK_INTERID = "MrgohomeIV";
    public const string GARVOTRO_SDK_REWARDID = "MrgohomeRV";
    public const string GARVOTRO_SDK_NATIVEID = "MrgohomeNA";
    
    public const string SHARE_URL = "";
    /// <summary>
    /// Ends with id=, so appending an app id completes the string.
    /// </summary>
    public const string REVIEW_URL = "market://details?id=";
    /// <summary>
    /// Both product ids share the com.game.mrgohome prefix and differ only in the last segment.
    /// </summary>
    public const string RmoveAdsId = "com.game.mrgohome.removeAds"; 
    public const string BuyStrengthId = "com.game.mrgohome.heartpackage"; 


}

/// <summary>
/// Only some keys start with Garvotro_; others, such as DoubleCoinRecordRewardTime, are bare names.
/// </summary>
public static class StaticStringsPlayerPrefs
{
    /// <summary>
    /// Most keys below spell out Garvotro_ directly and do not build on this prefix.
    /// </summary>
    public const string GARVOTRO_PREFIX = "Joyac_";
    public const string REMOVE_ADS = "Garvotro_REMOVE_ADS";
    public const string REVIEWED = "Garvotro_REVIEWED";
    public const string LAUNCH_COUNT = "Garvotro_LAUNCH_COUNT";
    public const string GETMOREGAMES_CLICK = "Garvotro_GetMoreGamesClickCount";
    public const string VIDEO_SHOW_COUNT = "Garvotro_VideoShowCount";
    public const string INTERSITIAL_SHOW_COUNT = "Garvotro_IntersitialShowCount";
    public const string DoubleCoinRecordRewardTime = "DoubleCoinRecordRewardTime";
    public const string DoubleCoinAllLastTime = "DoubleCoinAllLastTime";
    public const string DoubleCoinOnCatHatFlag = "DoubleCoinOnCatHatFlag";
    public const string FOLLOW_US_SHOWED = "Garvotro_Follow_Showed";
    public const string IS_FIRST_OPENING = "Garvotro_Is_First_Openging";
    public const string CURR_HINT_TIPS_Value = "Garvotro_Curr_Hint_Tips";
    public const string HAS_REWARD_FLAG = "Garvotro_Has_Reward_Flag";
    public const string FirstRunFlag = "Garvotro_First_RUN_FLAG";
    public const string FirstTimeString = "Garvotro_Fist_Time_Value";
    public const string SoundSwitchFlag = "Sound_Switch_Flag";

    public const string CrazyModeCountDown = "CrazyModeCountDown";
    public const string HasShowCrazyModeTutorialFlg = "HasShowCrazyModeTutorialFlg";
    public const string CrazyModeHookStopFirstFlg = "CrazyModeHookStopFirstFlg";

    public const string FirstPurchaseAdsFlag = "FirstPurchaseAdsFlag";
    public const string FirstPurchaseVipFlag = "FirstPurchaseVipFlag";

    public const string FirstUploadThreedayCancel = "FirstUploadThreedayCancel";
    public const string FirstUploadCancelDingyue = "FirstUploadCancelDingyue";

    public const string HasPurchasedRealAds = "HasPurchasedRealAds";

    //make stage
    public const string CrazyTodayDateKey = "CrazyTodayDateKey";
    public const string CrazyTodayUsedCountKey = "CrazyTodayUsedCountKey";
    /// <summary>
    /// The stored key text reads CrazyModel, not CrazyMode, so any lookup must use this constant or
    /// that exact spelling.
    /// </summary>
    public const string ISFirstCrazyModeFree = "ISFirstCrazyModelFree";
    public const string ISFirstCrazyModeMovie = "ISFirstCrazyModeMovie";


    public const string REWARD_REAL_FLAG = "Reward_Real_Flag";

    public const string HAS_PULOAD_SEVEN_TIMES = "has_upload_seven_times";

    //new Strenth System
    public const string StrengthValue = "StrengthValue";
    public const string IfFirstStrengthVersion = "IfFirstStrengthVersion";
    public const string StartRestoreTimeKey = "StartRestoreTimeKey";
    public const string PassedLevels = "PassedLevels";
    public const string Tutorial01HasShow = "Tutorial01HasShow";
    public const string Tutorial02HasShow = "Tutorial02HasShow";
    public const string VideoEnterUnlockLevelFlag = "VideoEnterUnlockLevelFlag";
}

/// <summary>
/// The arrays are null until assigned, and none of these fields is readonly, so any code can
/// replace them at run time.
/// </summary>
public static class StaticStringsURLScheme
{
    public static string[] URLSchemeWhiteListBase;
    public static string MyURLSchemes = "mrbgomestoGarvotro.app";
    public static URLSchemes[] URLSchemesGarvotro;
}
