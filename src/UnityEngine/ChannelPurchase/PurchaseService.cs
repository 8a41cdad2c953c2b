/*
 * Declares only a static AndroidJavaClass field, shared class-wide rather than per instance.
 */
using UnityEngine;

namespace UnityEngine.ChannelPurchase
{
	public class PurchaseService
	{
		private static AndroidJavaClass serviceClass;
	}
}
