// Stand-in for the cross-promotion ads web server: answers the game-ads API and serves the banner image, in process.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;

namespace AdsServerStandIn
{
    public sealed class Response
    {
        public Response(int statusCode, byte[] body) { StatusCode = statusCode; Body = body; }

        public int StatusCode { get; }
        public byte[] Body { get; }
    }

    public static class AdsServer
    {
        public const string AdsUrl = "https://ads-api.example/api/GameAds/getGameAds.php";
        public const string ImageUrl = "https://ads-api.example/images/banner.png";

        /// <summary>The package the ads API advertises.</summary>
        public static string AdvertisedPkg = "com.example.othergame";

        /// <summary>While set, the server answers every request with 503 and no body.</summary>
        public static bool Down;

        // A blank placeholder image: the PNG signature alone.
        static readonly byte[] PngSignature = { 137, 80, 78, 71, 13, 10, 26, 10 };

        public static Response Handle(string method, string url, IDictionary<string, string> headers)
        {
            if (Down) return new Response(503, new byte[0]);
            if (url != AdsUrl && url != ImageUrl) return new Response(404, new byte[0]);
            if (method != "GET") return new Response(405, new byte[0]);
            if (url == ImageUrl) return new Response(200, (byte[])PngSignature.Clone());
            if (!HasBasicAuthorization(headers)) return new Response(401, new byte[0]);
            string json = "[{\"pkg\":" + JsonSerializer.Serialize(AdvertisedPkg) + ",\"image\":" + JsonSerializer.Serialize(ImageUrl) + "}]";
            return new Response(200, Encoding.UTF8.GetBytes(json));
        }

        static bool HasBasicAuthorization(IDictionary<string, string> headers)
        {
            foreach (KeyValuePair<string, string> h in headers)
                if (string.Equals(h.Key, "Authorization", StringComparison.OrdinalIgnoreCase) && h.Value != null && h.Value.StartsWith("Basic ", StringComparison.Ordinal))
                    return true;
            return false;
        }
    }
}
