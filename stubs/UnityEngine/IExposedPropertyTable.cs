// Stand-in for UnityEngine.IExposedPropertyTable: what resolves an ExposedReference to a scene object.
namespace UnityEngine
{
    public interface IExposedPropertyTable
    {
        void SetReferenceValue(PropertyName id, Object value);

        Object GetReferenceValue(PropertyName id, out bool idValid);

        void ClearReferenceValue(PropertyName id);
    }
}
