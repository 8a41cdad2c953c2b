/*
 * Creates the persistent manager objects once per run: the first setter to wake clones each prefab
 * and marks it to survive scene loads.
 */
using UnityEngine;

namespace UnityGame.App.Action
{
    public class ManagerSetter : MonoBehaviour
    {
        [SerializeField] GameObject _PrefabSaveManager = null;
        [SerializeField] GameObject _PrefabSoundManager = null;
        [SerializeField] GameObject _PrefabUIManager = null;
        [SerializeField]
        GameObject _PrefabTextData = null;
        [SerializeField]
        GameObject _PrefabFadeManager = null;
        [SerializeField]
        GameObject _PrefabSceneManager = null;
        [SerializeField]
        GameObject _PrefabDataStageManager = null;
        
        /// <summary>
        /// The managers live across scenes, so only the first setter makes them.
        /// </summary>
        private static bool _IsSet;

        private void Awake()
        {
            // The static flag outlives scene changes, so setters in later or reloaded scenes
            // return here and no duplicate managers are made.
            if (_IsSet)
            {
                return;
            }
            _IsSet = true;
            // The managers are created in this array's order.
            foreach (var prefab in new[] { _PrefabSaveManager, _PrefabSoundManager, _PrefabUIManager, _PrefabTextData, _PrefabFadeManager, _PrefabSceneManager, _PrefabDataStageManager })
            {
                DontDestroyOnLoad(Instantiate(prefab));
            }
        }
    }
}
