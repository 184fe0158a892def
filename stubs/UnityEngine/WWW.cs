// Stand-in for the Unity engine: the old WWW download class, served in process by the ads server stand-in.
using System;
using System.Collections.Generic;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly AsyncOperation operation;
        readonly string url;
        Texture2D tex;

        public WWW(string url)
        {
            this.url = url;
            operation = new AsyncOperation(() => WebTransport.Send("GET", url, new Dictionary<string, string>()));
        }

        public override bool keepWaiting => !operation.isDone;

        /// <summary>The downloaded image (not decoded), named after the URL's last path segment.</summary>
        public Texture2D texture
        {
            get
            {
                if (tex != null || !operation.isDone) return tex;
                string path = url.Split('?')[0];
                tex = new Texture2D(8, 8) { name = path.Substring(path.LastIndexOf('/') + 1) };
                return tex;
            }
        }

        /// <summary>Nothing native is held here.</summary>
        public void Dispose() { }
    }
}
