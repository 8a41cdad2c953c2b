// Stand-in for UnityEngine.Networking.UnityWebRequest: an HTTP request (nothing is sent).
namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
    }
}
