// Stand-in for the Unity engine: the old WWW download class, served in process by the ads server stand-in.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using UnityEngine.Networking;
using AdsServerStandIn;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        readonly AsyncOperation operation;
        Response response;
        Texture2D tex;

        public WWW(string url)
        {
            this.url = url;
            operation = new AsyncOperation(() => response = WebTransport.Send("GET", url, new Dictionary<string, string>()));
        }

        public string url { get; }
        public bool isDone => operation.isDone;
        public override bool keepWaiting => !isDone;

        public byte[] bytes => isDone && response != null ? response.Body : new byte[0];
        public string text => Encoding.UTF8.GetString(bytes);

        /// <summary>Null when the download worked; "Malformed URL" or "code reason" otherwise.</summary>
        public string error
        {
            get
            {
                if (!isDone) return null;
                if (response == null) return "Malformed URL";
                return response.StatusCode >= 400 ? response.StatusCode + " " + (HttpStatusCode)response.StatusCode : null;
            }
        }

        /// <summary>A texture named after the URL's last path segment; its size comes from a PNG header, else 8x8.</summary>
        public Texture2D texture
        {
            get
            {
                if (tex != null) return tex;
                byte[] data = bytes;
                int w = 8, h = 8;
                if (data.Length >= 24 && data[0] == 137 && data[1] == 80 && data[2] == 78 && data[3] == 71)
                {
                    w = BigEndian(data, 16);
                    h = BigEndian(data, 20);
                }
                string path = url.Split('?')[0];
                tex = new Texture2D(w, h) { name = path.Substring(path.LastIndexOf('/') + 1) };
                return tex;
            }
        }

        static int BigEndian(byte[] b, int at) => (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
    }
}
