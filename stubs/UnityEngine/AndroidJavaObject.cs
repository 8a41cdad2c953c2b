// Stand-in for UnityEngine.AndroidJavaObject: there is no Java here; calls do nothing and return defaults.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className, params object[] args)
        {
        }

        public void CallStatic(string methodName, params object[] args)
        {
        }

        public T CallStatic<T>(string methodName, params object[] args) => default;
    }
}
