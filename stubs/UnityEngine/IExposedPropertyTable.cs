// Stand-in for UnityEngine.IExposedPropertyTable: what resolves an ExposedReference to a scene object.
namespace UnityEngine
{
    public interface IExposedPropertyTable
    {
        Object GetReferenceValue(PropertyName id, out bool idValid);
    }
}
