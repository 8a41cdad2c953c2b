/*
 * A stage-select list entry. It holds a set of background sprites, a button, title and number
 * texts, clear and lock markers, and star images. It also holds video and special images, plus
 * gray and normal special backgrounds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static UnityGame.App.Scene.Stage;

namespace UnityGame.App.Presenter
{
    /// <summary>StageSelectItem.</summary>
    public class StageSelectItem : MonoBehaviour
    {
        [SerializeField]
        private Sprite[] SpritePattern;
        [SerializeField]
        private Image _Bg;
        /// <summary>
        /// The attribute still applies to _Button, even across the blank line.
        /// </summary>
        [SerializeField]

        private Button _Button;

        [SerializeField]
        private Text _Text;

        [SerializeField]
        private Text _TextNum;

        [SerializeField]
        private GameObject _Clear;

        [SerializeField]
        private GameObject _Lock;

        [SerializeField]
        private GameObject StarLayout;

        [SerializeField]
        private Image[] _StarImage;

        [SerializeField]
        private Sprite _StarSprite;

        [SerializeField]
        private Image _videoSprite;

        [SerializeField]
        private Image _specialSprite;

        [SerializeField]
        private Sprite _specialBgGray;
        [SerializeField]
        private Sprite _specialBgNormal;

        
        private Level Level;
        private List<int> _VideoIndexes;
        private int _Index;
        private int _StageNo;


        /// <summary>
        /// Not serialized, so the value 3 can only be changed in code.
        /// </summary>
        private int specialLevelShowNum = 3;
        private string video2UnlockKey = "stages/info/video2/unlock";

    }
}
