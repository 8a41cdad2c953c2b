/*
 * Holds a static array of present entries, each with a code, a name and a description, shared
 * across the whole program.
 */
namespace UnityGame.App.Collection
{
    public class PresentAssets
    {
        /// <summary>
        /// Static and public, so any code can replace the array or its elements; it stays null
        /// until assigned.
        /// </summary>
        public static PresentAssets.PresentData[] Presents;

        public class PresentData
        {
            private string _Code; // 0x8
            private string _Name; // 0xC
            private string _Desc; // 0x10

            public string Code { get; set; }
            public string Name { get; set; }
            public string Desc { get; set; }
        }
    }
}
