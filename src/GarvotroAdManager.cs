/*
 * Keeps ad-scheduling state: a public static banner flag, interstitial cooldown, count and
 * patience settings with private read-only property twins, and the time and try count of the last
 * interstitial. It also keeps retry counters for each format, starting at zero, and the ad
 * interface held in garvotroAds.
 */
using System;
using UnityEngine;

public class GarvotroAdManager : MonoBehaviour
{
	public static bool canShowBannerView;

	/// <summary>
	/// A const, so the value 4 is compiled into every place that uses it.
	/// </summary>
	private const int RETRY_TIMES_COUNT = 4;

	private int intersitialTimeCD;

	private int intersitialCountCD1;

	private int intersitialCountCD2;

	private int intersitialPatienceTime;

	private int m_bannerRetryTimes = 0;

	private int m_intersRetryTimes = 0;

	private int m_videoRetryTimes = 0;

	private int m_nativeRetryTimes = 0;

	private bool m_noAds;

	private bool m_initialized;

	private DateTime m_intersitialLastTime;

	private float m_intersitialTryCount;

	private IGarvotroAdInterface garvotroAds;

	private static GarvotroAdManager s_instance;

	private static bool isFirstShowInter;

	public static GarvotroAdManager Instance { get; }

	private int IntersitialTimeCD { get; }

	private int IntersitialCountCD1 { get; }

	private int IntersitialCountCD2 { get; }

	private int IntersitialPatienceTime { get; }

	public bool IsReadyVideo { get; }

	public bool IsReadyBanner { get; }

	public bool IsReadyNative { get; }
}
