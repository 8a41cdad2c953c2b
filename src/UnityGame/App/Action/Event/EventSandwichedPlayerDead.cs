/*
 * Holds an inspector-set list of Collider2D in Targets; the class itself declares no methods.
 */
namespace UnityGame.App.Action.Event {
    using System.Collections.Generic; // Listクラスを扱う為に必要
    using UnityEngine;

    public class EventSandwichedPlayerDead : MonoBehaviour
    {
        #region SerializeField - インスペクタ上で設定する
        /// <summary> 対象のColllider2D </summary>
        [SerializeField] private List<Collider2D> Targets;
        #endregion
    }
}
