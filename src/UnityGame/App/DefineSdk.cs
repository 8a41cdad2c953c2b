/*
 * Collects the app's store identifiers and SDK keys as string constants.
 */
namespace UnityGame.App
{
    /// <summary>
    /// SDK定義
    /// </summary>
    public class DefineSdk
    {
        public const string AppleId = "YOUR_APPLE_ID";
        public const string AdIronSource = "YOUR_IRONSOURCE_APP_KEY";
        public const string BundleIdentifier = "YOUR_BUNDLE_IDENTIFIER";
        public const string PackageName = "YOUR_PACKAGE_NAME";
        public const string TenjinApiKey = "YOUR_TENJIN_API_KEY";
    }
}
