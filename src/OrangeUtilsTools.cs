/*
 * Holds app-wide static flags and counters shared between scenes, plus constant link strings for
 * twelve numbered cross-promotion slots. No methods are declared here. Other code reads and writes
 * the static fields directly, so a value set in one scene is still there in the next. Nothing in
 * this file saves them, so they return to their initial values whenever the app process restarts.
 * Each slot number appears in three constants, with the _Show, _Click and _Appstore suffixes, so a
 * slot's links are found by matching the number in the names.
 */
using UnityEngine;
using System.Security.Cryptography;
using Garvotro;

/// <summary>
/// Every member shown is static or const, so callers reach them through the class name without
/// needing an instance of this component in the scene.
/// </summary>
public class OrangeUtilsTools : MonoBehaviour
{
    /// <summary>
    /// 观看激励性视频进入游戏
    /// </summary>
    public static bool enterByVideoFlg = false;
    /// <summary>
    /// Left unassigned, so it starts false like the flags around it.
    /// </summary>
    public static bool _ShowAllStages;
    /// <summary>
    /// Starts false for each app run because nothing here restores it.
    /// </summary>
    public static bool _hasShowedStartCross = false;
    /// <summary>
    /// 是否在本关获取过提示
    /// </summary>
    public static bool hasGetHintThisLevel = false;

    /// <summary>
    /// if has some achieves in this stage ,this is the no
    /// </summary>
    public static int HasAchiveSavePointNo = 0;

    /// <summary>
    /// isToTopFlg
    /// </summary>
    public static int ToTopFlg = 0;
    /// <summary>
    /// Null until some other code assigns it; readers must allow for that before the first
    /// assignment.
    /// </summary>
    public static string firstStageName;

    /// <summary>
    /// The only flag here that starts true, so banners are allowed until code clears it.
    /// </summary>
    public static bool isCanShowBanner = true;

    #region cross
    /// <summary>
    /// Being const, these strings are compiled into each caller, so a changed value reaches a
    /// caller only when it is rebuilt.
    /// </summary>
    public const string JPCross_01_Show = "https://view.adjust.com/impression/e3s21zg";
    public const string JPCross_01_Click = "https://app.adjust.com/e3s21zg";
    public const string JPCross_01_Appstore = "https://itunes.apple.com/cn/app/id1476370450";
    public const string JPCross_02_Show = "https://view.adjust.com/impression/7vg78kn";
    public const string JPCross_02_Click = "https://app.adjust.com/7vg78kn ";
    public const string JPCross_02_Appstore = "https://itunes.apple.com/cn/app/id1479523448";
    public const string JPCross_03_Show = "https://view.adjust.com/impression/lc7dhmk";
    public const string JPCross_03_Click = "https://app.adjust.com/lc7dhmk";
    public const string JPCross_03_Appstore = "https://itunes.apple.com/cn/app/id1469352691";
    public const string JPCross_04_Show = "https://app.adjust.com/yobys7x";
    public const string JPCross_04_Click = "https://view.adjust.com/impression/yobys7x";
    public const string JPCross_04_Appstore = "https://itunes.apple.com/cn/app/id1445821169?mt=8";
    public const string JPCross_05_Show = "https://view.adjust.com/impression/9wuxjxu";
    public const string JPCross_05_Click = "https://app.adjust.com/9wuxjxu";
    public const string JPCross_05_Appstore = "https://itunes.apple.com/cn/app/id1468272990";
    public const string JPCross_06_Show = "https://view.adjust.com/impression/53oupc6";
    public const string JPCross_06_Click = "https://app.adjust.com/53oupc6";
    public const string JPCross_06_Appstore = "https://itunes.apple.com/cn/app/id1464660935";
    public const string JPCross_07_Show = "https://view.adjust.com/impression/t4djle4";
    public const string JPCross_07_Click = "https://app.adjust.com/t4djle4";
    public const string JPCross_07_Appstore = "https://itunes.apple.com/cn/app/id1441935791?mt=8";
    public const string JPCross_08_Show = "https://view.adjust.com/impression/lnd2hlj";
    public const string JPCross_08_Click = "https://app.adjust.com/lnd2hlj";
    public const string JPCross_08_Appstore = "https://itunes.apple.com/cn/app/id1475883701";
    public const string JPCross_09_Show = "https://view.adjust.com/impression/t3jgebb";
    public const string JPCross_09_Click = "https://app.adjust.com/t3jgebb";
    public const string JPCross_09_Appstore = "https://itunes.apple.com/cn/app/id1478595751";
    public const string JPCross_10_Show = "https://view.adjust.com/impression/z3q4m41";
    public const string JPCross_10_Click = "https://app.adjust.com/z3q4m41";
    public const string JPCross_10_Appstore = "https://itunes.apple.com/cn/app/id1461737652";
    public const string JPCross_11_Show = "https://view.adjust.com/impression/13sb8wi";
    public const string JPCross_11_Click = "https://app.adjust.com/13sb8wi";
    public const string JPCross_11_Appstore = "https://itunes.apple.com/cn/app/id1462561689";
    public const string JPCross_12_Show = "https://view.adjust.com/impression/wvc8pvb";
    public const string JPCross_12_Click = "https://app.adjust.com/wvc8pvb";
    public const string JPCross_12_Appstore = "https://itunes.apple.com/cn/app/id1433876715?mt=8";
    #endregion cross
}
