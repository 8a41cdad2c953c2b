/*
 * Character-set const strings, compiled into callers: ASCII alphanumerics with underscore, digits
 * only, and extra punctuation symbols.
 */
using UnityEngine;

namespace I2.Loc
{
	public static class I2Utils
	{
		public const string ValidChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789_";

		public const string NumberChars = "0123456789";

		public const string ValidNameSymbols = ".-_$#@*()[]{}+:?!&',^=<>~`";
	}
}
