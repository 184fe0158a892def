// Stand-in for the Unity engine: UnityEngine.Networking web requests, handed in process to the ads server stand-in.
using System;
using System.Collections.Generic;
using System.Text;
using AdsServerStandIn;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        string url;

        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        /// <summary>No answer came (the transport failed).</summary>
        public bool isNetworkError { get; private set; }

        /// <summary>The answer's status is 400 or above.</summary>
        public bool isHttpError { get; private set; }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest { url = uri };

        public void SetRequestHeader(string name, string value) => headers[name] = value;

        /// <summary>Yieldable; the response arrives in the next frame.</summary>
        public AsyncOperation Send() => new AsyncOperation(() =>
        {
            Response response = WebTransport.Send("GET", url, headers);
            isNetworkError = response == null;
            isHttpError = response != null && response.StatusCode >= 400;
            downloadHandler.data = response?.Body ?? new byte[0];
        });

        /// <summary>Nothing native is held here.</summary>
        public void Dispose() { }
    }

    public class DownloadHandler
    {
        public byte[] data { get; internal set; } = new byte[0];
        public string text => Encoding.UTF8.GetString(data);
    }

    /// <summary>The in-process "network": absolute http(s) URLs go to the ads server stand-in, anything else fails (null).</summary>
    internal static class WebTransport
    {
        internal static Response Send(string method, string url, IDictionary<string, string> headers)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || (uri.Scheme != "http" && uri.Scheme != "https")) return null;
            return AdsServer.Handle(method, url, headers);
        }
    }
}
