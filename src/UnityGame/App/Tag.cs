/*
 * Tag and name strings as constants. The top-level values must match tags defined in the project
 * for CompareTag and FindGameObjectsWithTag, and the nested classes build slash paths from a
 * shared prefix at compile time.
 */
namespace UnityGame.App
{
    /// <summary>
    /// タグ名
    /// </summary>
    public static class Tag
    {
        /// <summary>
        /// Unity's built-in tag for objects that have no tag.
        /// </summary>
        public const string Unknown = "Untagged";
        /// <summary>
        /// Unity's built-in tag for the main camera, which Camera.main looks up.
        /// </summary>
        public const string Camera = "MainCamera";
        public const string Ground = "Ground";
        public const string Vehicle = "Vehicle";
        public const string Gimmick = "Gimmick";
        public const string Dead = "Dead";
        public const string Goal = "Goal";
        public const string Hide = "Hide";
        public const string Mushroom = "Mushroom";
        public const string Machine = "Machine";
        public const string Stage = "Stage";
        public const string Player = "Player";
        public const string PlayerDummy = "PlayerDummy";
        public const string Gacha = "Gacha";
        public const string Bonus = "Bonus";
        public const string Collection = "Collection";
        public const string Vip = "Vip";
        public const string Campaign = "Campaign";
        public const string Share = "Share";
        public const string Enemy = "Enemy";
        public const string Turn = "Turn";
        public const string StarCoin = "StarCoin";

        public class Canvas
        {
            /// <summary>
            /// The prefix joins each name; for example, Root becomes Canvas/Root.
            /// </summary>
            const string Prefix = "Canvas/";
            public const string Root = Prefix + "Root";
            public const string Hud = Prefix + "Hud";
        }

        public class GameClear
        {
            /// <summary>
            /// For example, Next becomes GameClear/Next.
            /// </summary>
            const string Prefix = "GameClear/";
            public const string Root = Prefix + "Root";
            public const string Back = Prefix + "Back";
            public const string Next = Prefix + "Next";
            public const string Twitter = Prefix + "Twitter";
        }

        public class GameOver
        {
            const string Prefix = "GameOver/";
            public const string Root = Prefix + "Root";
        }

        public class Top
        {
            const string Prefix = "Top/";
            public const string Logo = Prefix + "Logo";
        }
    }
}
