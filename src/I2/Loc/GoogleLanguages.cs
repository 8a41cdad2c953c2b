/*
 * Static dictionary of LanguageCodeDef structs keyed by string.
 */
using System.Collections.Generic;
using UnityEngine;

namespace I2.Loc
{
	public static class GoogleLanguages
	{
		/// <summary>
		/// Values are structs, so a retrieved entry is a copy and edits persist only when stored
		/// back.
		/// </summary>
		public static Dictionary<string, GoogleLanguages.LanguageCodeDef> mLanguageDef;

		public struct LanguageCodeDef
		{
			public string Code;

			public string GoogleCode;

			public bool HasJoinedWords;

			public int PluralRule;
		}
	}
}
