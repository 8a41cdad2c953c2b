/*
 * A UIBase subclass holding an inspector-set Button, four GameObjects for the active, disabled,
 * in-fever and VIP states, and a Text showing seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGame.Core.UI;

namespace UnityGame.App.Bonus
{
    public class FeverPresenter : UIBase
    {
	    [SerializeField]
	    private Button _Button;
        
	    [SerializeField]
	    private GameObject _Active;

	    [SerializeField]
	    private GameObject _Disable;

	    [SerializeField]
	    private GameObject _ActiveInFever;

	    [SerializeField]
	    private GameObject _ActiveVip;

	    [SerializeField]
	    private Text _TextSec;
    }
}
