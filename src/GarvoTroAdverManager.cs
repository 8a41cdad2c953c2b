/*
 * Declares the static events that carry ad callbacks, in four groups: banner, interstitial, native
 * and rewarded video. Each handler receives one string argument. Because the events are static, a
 * subscriber stays referenced until it unsubscribes, so a MonoBehaviour should remove its handlers
 * before it is destroyed. Only code inside this class can raise them, and an event with no
 * handlers is null, so any code that raises one has to null-check it.
 */
using System;
using UnityEngine;

public class GarvoTroAdverManager : MonoBehaviour
{
	/// <summary>
	/// Banner group: load, load failure, open, leave-application, close, click, ready, request and
	/// show success or failure events, one event per kind.
	/// </summary>
	public static event Action<string> onSetBannerListener_onAdLoaded;

	public static event Action<string> onSetBannerListener_onAdFailedToLoad;

	public static event Action<string> onSetBannerListener_onAdOpened;

	public static event Action<string> onSetBannerListener_onAdLeftApplication;

	public static event Action<string> onSetBannerListener_onAdClosed;

	public static event Action<string> onSetBannerListener_onClick;

	public static event Action<string> onSetBannerListener_onReadyAd;

	public static event Action<string> onSetBannerListener_onRequestAd;

	public static event Action<string> onSetBannerListener_onShowFailed;

	public static event Action<string> onSetBannerListener_onShowSuccess;

	/// <summary>
	/// Interstitial group, with the same ten event kinds as the banner group.
	/// </summary>
	public static event Action<string> onSetInterstitialListener_onAdLoaded;

	public static event Action<string> onSetInterstitialListener_onAdFailedToLoad;

	public static event Action<string> onSetInterstitialListener_onAdOpened;

	public static event Action<string> onSetInterstitialListener_onAdLeftApplication;

	public static event Action<string> onSetInterstitialListener_onAdClosed;

	public static event Action<string> onSetInterstitialListener_onClick;

	public static event Action<string> onSetInterstitialListener_onRequestAd;

	public static event Action<string> onSetInterstitialListener_onReadyAd;

	public static event Action<string> onSetInterstitialListener_onShowFailed;

	public static event Action<string> onSetInterstitialListener_onShowSuccess;

	/// <summary>
	/// Native group, again with the same ten event kinds.
	/// </summary>
	public static event Action<string> onSetNativeListener_onAdLoaded;

	public static event Action<string> onSetNativeListener_onAdFailedToLoad;

	public static event Action<string> onSetNativeListener_onAdOpened;

	public static event Action<string> onSetNativeListener_onAdLeftApplication;

	public static event Action<string> onSetNativeListener_onAdClosed;

	public static event Action<string> onSetNativeListener_onClick;

	public static event Action<string> onSetNativeListener_onRequestAd;

	public static event Action<string> onSetNativeListener_onReadyAd;

	public static event Action<string> onSetNativeListener_onShowFailed;

	public static event Action<string> onSetNativeListener_onShowSuccess;

	/// <summary>
	/// The rewarded group names its events differently from the other groups and adds onRewarded
	/// plus separate start, complete and open-failed events, so handlers written for the other
	/// groups do not carry over one-to-one.
	/// </summary>
	public static event Action<string> onSetRewardListener_onRewarded;

	public static event Action<string> onSetRewardListener_onRewardedVideoAdLeftApplication;

	public static event Action<string> onSetRewardListener_onRewardedVideoAdClosed;

	public static event Action<string> onSetRewardListener_onRewardedVideoAdFailedToLoad;

	public static event Action<string> onSetRewardListener_onRewardedVideoAdLoaded;

	public static event Action<string> onSetRewardListener_onRewardedVideoAdOpened;

	public static event Action<string> onSetRewardListener_onRewardedVideoAdOpenFailed;

	public static event Action<string> onSetRewardListener_onRewardedVideoStarted;

	public static event Action<string> onSetRewardListener_onRewardedVideoCompleted;

	public static event Action<string> onSetRewardListener_onRewardedVideoClickAd;

	public static event Action<string> onSetRewardListener_onRewardedReadyAd;
}
