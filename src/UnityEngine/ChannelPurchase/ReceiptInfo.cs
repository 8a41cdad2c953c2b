/*
 * Holds a receipt as three strings: game order id, sign data and signature. They sit behind
 * get/set properties that store any value, null included, without checking or changing it.
 */
using UnityEngine;

namespace UnityEngine.ChannelPurchase
{
	public class ReceiptInfo
	{
		private string gameOrderIdValue;

		private string signDataValue;

		private string signatureValue;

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

		public string signData
		{
			get
			{
				return signDataValue;
			}
			set
			{
				signDataValue = value;
			}
		}

		public string signature
		{
			get
			{
				return signatureValue;
			}
			set
			{
				signatureValue = value;
			}
		}
	}
}
