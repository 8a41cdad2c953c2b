/*
 * Scene class derived from Base that defines the Level enum and three serializable helper classes.
 * It holds a background, coin text, per-level colors, star coin images, tutorial objects,
 * checkpoints and start actions. Each CheckPoint lists Active entries, which pair target objects
 * with a bool, plus action objects. LevelColor maps a Level to a Color. Runtime state covers the
 * stage number, control and tap flags, collected star coins and the current level.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Manager;
using UnityGame.Core;
using UnityGame.Data;

namespace UnityGame.App.Scene
{
    public class Stage : Base
    {
        /// <summary>
        /// No member has value 0, so default(Level), such as an unassigned field, matches none of
        /// DEBUG, EASY, NORMAL, HARD or NIGHTMARE.
        /// </summary>
        public enum Level
        {
            DEBUG = -1,
            EASY = 1,
            NORMAL = 2,
            HARD = 3,
            NIGHTMARE = 4
        }
        /// <summary>
        /// System.Serializable lets Unity store these classes inside serialized lists such as
        /// _CheckPointList and _LevelColor.
        /// </summary>
        [System.Serializable]
        public class CheckPoint
        {
            public int _No;
            public List<Active> _ActiveList;
            public List<GameObject> _Action;
        }
        [System.Serializable]
        public class LevelColor
        {
            public Level _Level;
            public Color _Color;
        }
        [System.Serializable]
        public class Active
        {
            public List<GameObject> _TargetList;
            public bool _Value;
        }
        private const string Prefix = "Stage";
        public const int MaxStage = 500;
        [SerializeField]
        private Image _Bg;
        [SerializeField]
        private Text _TextCoin;
        [SerializeField]
        private List<LevelColor> _LevelColor;
        [SerializeField]
        private GameObject _StarBar;
        public List<Image> StarCoin;
        [SerializeField]
        private GameObject tutorialRightHand_Level1;
        [SerializeField]
        private GameObject tutorialRightHand_Level2;
        [SerializeField]
        private GameObject tutorialJumpHand;
        public TutorialPanelView tutorialPane;
        [SerializeField]
        private List<CheckPoint> _CheckPointList;
        [SerializeField]
        private List<GameObject> _StartAct;
        public int StageNo
        {
            get;
            set;
        }
        public bool IsDisableControl
        {
            get;
            set;
        }
        public bool IsTapHud
        {
            get;
            set;
        }
        public List<int> GetStarCoin
        {
            get;
            set;
        }
        public static int MaxLevelNum
        {
            get;
        }
        public static Level LastLevel
        {
            get;
        }
        public Level LevelType
        {
            get;
            private set;
        }
        public int LevelNo
        {
            get;
            private set;
        }
    }
}
