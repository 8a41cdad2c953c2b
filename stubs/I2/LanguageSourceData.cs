// Stand-in for I2 Localization (I2.Loc): the data of a language source.
using System;

namespace I2.Loc
{
	[Serializable]
	public class LanguageSourceData
	{
	}
}
