/*
 * Stores one pending callback per ad format and kind of event. Loading uses bool callbacks, video
 * and interstitial display use status-enum callbacks, and cross-promotion and its clicks use
 * parameterless callbacks. Banner flags and a GarvoTroCurrentcyAdSingle reference sit alongside
 * them.
 */
using System;

/// <summary>
/// Implements IGarvotroAdInterface, the type GarvotroAdManager keeps in its garvotroAds field.
/// </summary>
public class GarvotroSDKAdapter : IGarvotroAdInterface
{
	private bool m_bannerHasShowed;

	private bool m_bannerLoaded;

	private Action<bool> m_bannerLoadCallback;

	private Action<bool> m_intersitialLoadCallback;

	private Action<bool> m_videoLoadCallback;

	private Action m_crossPromotionCallback;

	private Action m_crossPromotionClickCallback;

	private Action m_nativeCrossPromotionCallback;

	private Action m_nativeCrossClickPromotionCallback;

	private Action<GarvotroVideoStatus> m_videoShowCallback;

	private Action<GarvotroIntersitialStatus> m_intersitialShowCallback;

	private static GarvotroSDKAdapter s_instance;

	/// <summary>
	/// Public and static, so the flag is shared by every instance and writable by any code.
	/// </summary>
	public static bool isReadyIntersitial;

	private GarvoTroCurrentcyAdSingle _currAdSigle;

	private Action<bool> m_nativeLoadCallback;

	public static GarvotroSDKAdapter Instance { get; }
}
