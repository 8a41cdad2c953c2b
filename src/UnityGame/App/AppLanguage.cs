using UnityEngine;

namespace UnityGame.App
{
    /// <summary>
    /// デバイスの言語(Ex. Japanese)
    /// </summary>
    public static class AppLanguage
    {
        /// <summary>
        /// 端末言語を返却
        /// </summary>
        public static SystemLanguage Language
        {
            // Reads the device language on every call; nothing is cached.
            get { return Application.systemLanguage; }
        }
    } // End of Class
}
