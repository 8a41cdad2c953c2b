// Stand-in for UnityEngine.UI.BaseMeshEffect: a component that changes the mesh of the Graphic beside it.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }
}
