/*
 * Holds the price text, icon and confirm button of a purchase popup, plus a shared popup reference
 * and a no-ads purchase callback.
 */
using System;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Garvotro.GameLogic;

public class PurchaseView : MonoBehaviour
{
    public Text   priceText;
    public GameObject iconGo;
    public Button yesBtn;

    private static RectTransform s_purchaseView;
    private static Action m_buyNoAdsFunc;
}
