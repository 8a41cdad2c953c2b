// Stand-in for UnityEngine.Networking.UnityWebRequest: an HTTP request, known by its URL (nothing is sent).
using System;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public string url;

        public UnityWebRequest(string url)
        {
            this.url = url;
        }

        public void Dispose()
        {
        }
    }
}
