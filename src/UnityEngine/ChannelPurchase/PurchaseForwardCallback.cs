/*
 * Proxies the Java interface named at construction and keeps the listener passed with it.
 */
namespace UnityEngine.ChannelPurchase
{
	public class PurchaseForwardCallback : AndroidJavaProxy
	{
		private IPurchaseListener purchaseListener;

		public PurchaseForwardCallback(string javaInterface, IPurchaseListener purchaseListener) : base(javaInterface)
		{
			this.purchaseListener = purchaseListener;
		}
	}
}
