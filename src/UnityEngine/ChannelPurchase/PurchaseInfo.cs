/*
 * Carries four strings that describe a purchase: product code, game order id, order query token
 * and developer payload. Each is exposed through a plain get/set property that does no checks, so
 * null or empty values are stored and returned exactly as given.
 */
using UnityEngine;

namespace UnityEngine.ChannelPurchase
{
	public class PurchaseInfo
	{
		private string productCodeValue;

		private string gameOrderIdValue;

		private string orderQueryTokenValue;

		private string developerPayloadValue;

		public string productCode
		{
			get
			{
				return productCodeValue;
			}
			set
			{
				productCodeValue = value;
			}
		}

		public string gameOrderId
		{
			get
			{
				return gameOrderIdValue;
			}
			set
			{
				gameOrderIdValue = value;
			}
		}

		public string orderQueryToken
		{
			get
			{
				return orderQueryTokenValue;
			}
			set
			{
				orderQueryTokenValue = value;
			}
		}

		public string developerPayload
		{
			get
			{
				return developerPayloadValue;
			}
			set
			{
				developerPayloadValue = value;
			}
		}
	}
}
