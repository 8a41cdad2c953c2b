/*
 * Contract for types exposing a readable and writable LanguageSourceData property, SourceData.
 */
namespace I2.Loc
{
	public interface ILanguageSource
	{
		LanguageSourceData SourceData { get; set; }
	}
}
