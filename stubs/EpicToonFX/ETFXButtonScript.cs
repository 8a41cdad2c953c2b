// Stand-in for Epic Toon FX (EpicToonFX): the demo scene's projectile button.
using UnityEngine;

namespace EpicToonFX
{
	public class ETFXButtonScript : MonoBehaviour
	{
	}
}
