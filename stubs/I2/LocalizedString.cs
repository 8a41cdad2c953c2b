// Stand-in for I2 Localization (I2.Loc): a serialized reference to a term.
using System;

namespace I2.Loc
{
	[Serializable]
	public struct LocalizedString
	{
	}
}
