/*
 * Hides its RawImage at start, fetches an ad record from a web API with a Basic authorization
 * header, and loads the ad's image into the RawImage. The banner is shown only when the advertised
 * package differs from gamePkg. The package read from the response is kept so that a click opens
 * that app's store page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;
using System.Text;
using UnityEngine.UI;

public class AdsLoader : MonoBehaviour
{
    private string pkg = "com.example.game";

    public string gamePkg;


    void Start()
    {
        RawImage image = GetComponent<RawImage>();
        image.enabled = false;
        StartCoroutine(GetText());
    }

    /// <summary>
    /// Builds a Basic header value by joining the two parts with a colon, encoding them as
    /// ISO-8859-1 bytes, then as Base64.
    /// </summary>
    private string authenticate(string username, string password)
    {

        string auth = username + ":" + password;
        auth = System.Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(auth));
        auth = "Basic " + auth;
        return (auth);
    }



    IEnumerator GetText()
    {
        string authorization = authenticate("API_USERNAME", "API_PASSWORD");
        string url = "https://ads-api.example/api/GameAds/getGameAds.php";
        using UnityWebRequest www = UnityWebRequest.Get(url);
        www.SetRequestHeader("AUTHORIZATION", authorization);

        yield return www.Send();

        string result = www.downloadHandler.text;
        // Stripping the brackets turns a one-element JSON array into a bare object, because
        // JsonUtility cannot parse a top-level array.
        result = result.Replace("[", string.Empty);
        result = result.Replace("]", string.Empty);
        // Offline, an error answer or an empty list: the banner stays hidden.
        if (www.isNetworkError || www.isHttpError || string.IsNullOrEmpty(result))
            yield break;

        GameInfo gameInfo = JsonUtility.FromJson<GameInfo>(result);

        using WWW imageDownload = new WWW(gameInfo.image);
        // pkg changes before the image finishes, so a click during the download already opens the
        // new package.
        pkg = gameInfo.pkg;
        yield return imageDownload;

        RawImage image = this.GetComponent<RawImage>();
        image.texture = imageDownload.texture;

        if (!pkg.Equals(gamePkg))
        {
            image.enabled = true;
        }
    }

    public void onImageClick()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=" + Uri.EscapeDataString(pkg));
    }
}
