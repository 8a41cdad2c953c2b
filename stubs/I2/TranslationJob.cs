// Stand-in for I2 Localization (I2.Loc): one Google translation request.
namespace I2.Loc
{
	public class TranslationJob
	{
	}
}
