/*
 * Holds a specialization name array and a string-to-string fallback dictionary, both null
 * initially.
 */
using System.Collections.Generic;

namespace I2.Loc
{
	public class BaseSpecializationManager
	{
		public string[] mSpecializations;

		public Dictionary<string, string> mSpecializationsFallbacks;
	}
}
