namespace UnityGame.App.Gacha
{
	/// <summary>Gachaで使用する定数.</summary>
	public static class Define
	{
		/// <summary>音声メダルのコードの定数値.</summary>
		public static string CodeMedal = "e_medal";

		/// <summary>ゲーム内アイテムのコードの定数値.</summary>
		public static string CodeGoods = "e_piece";

		/// <summary>ゲーム内アイテムのコードの定数値.</summary>
		public static string CodeVoiceimage = "voiceimage";

		/// <summary>通常ガチャを引くためのチケットのコードの定数値.</summary>
		public static string CodeTicketNormal = "gacha_ticket";

		/// <summary>ゴールドガチャを引くためのチケットのコードの定数値.</summary>
		public static string CodeTicketGold = "goldticket";

		/// <summary>交換券の値.</summary>
		public static string CodeTicketExchange = "ticket_exchange";

		/// <summary>固定音声の値.</summary>
		public const string FixedVoiceImageCode = "voiceimage_0001";
	}
}
