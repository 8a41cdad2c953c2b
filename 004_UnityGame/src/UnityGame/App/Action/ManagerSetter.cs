using UnityEngine;

namespace UnityGame.App.Action
{
    public class ManagerSetter : MonoBehaviour
    {
        /// <summary>
        /// Each prefab is assigned in the Inspector; a field left null stays null, because the
        /// default is set explicitly.
        /// </summary>
        [SerializeField] GameObject _PrefabSaveManager = null;
        [SerializeField] GameObject _PrefabSoundManager = null;
        [SerializeField] GameObject _PrefabUIManager = null;
        [SerializeField]
        GameObject _PrefabTextData = null;
        [SerializeField]
        GameObject _PrefabFadeManager = null;
        [SerializeField]
        GameObject _PrefabSceneManager = null;
        /// <summary>
        /// Holds the manager prefab for stage data, listed after the scene manager.
        /// </summary>
        [SerializeField]
        GameObject _PrefabDataStageManager = null;
        
    }
}
