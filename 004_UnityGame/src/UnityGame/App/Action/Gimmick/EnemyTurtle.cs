using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.App.Action.Gimmick
{
    /// <summary>
    /// Turtle enemy driven by custom messages, with a star collider.
    /// </summary>
    public class EnemyTurtle : MonoBehaviour, IRecieverCustomMessage
    {
        private Collider2D _Star;
        private Collider2D _Dead;
        private bool _IsStar;
    }
}
