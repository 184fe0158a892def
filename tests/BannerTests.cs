using AdsServerStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The cross-promotion banner on the board.</summary>
public class BannerTests
{
    /// <summary>
    /// Sets the advertised package before the board loads with playtype 1 and boardtype 3. The
    /// banner must still be off after the first step, and half a second of play then gives the
    /// download time to finish.
    /// </summary>
    static RawImage Banner(string advertised)
    {
        AdsServer.AdvertisedPkg = advertised;
        Play.Load("board", ("playtype", 1), ("boardtype", 3));
        var banner = Play.Get<RawImage>("Banner");
        Engine.Step();
        Assert.False(banner.enabled);
        Play.Run(0.5f);
        return banner;
    }

    [Fact]
    public void BannerShowsAnotherGameOnly()
    {
        // AdsServer settings are static and outlive this test, so the finally block puts back the
        // othergame package and a working server even when an assertion fails.
        try
        {
            var banner = Banner("com.example.othergame");
            Assert.True(banner.enabled);
            Assert.Equal("banner.png", banner.texture.name);
            Assert.False(Banner("com.example.dicegame").enabled);
            AdsServer.Down = true;
            Assert.False(Banner("com.example.othergame").enabled);
            Assert.DoesNotContain("Exception", Play.Output);
        }
        finally { AdsServer.AdvertisedPkg = "com.example.othergame"; AdsServer.Down = false; }
    }

    [Fact]
    public void TapOpensTheEscapedStorePage()
    {
        try
        {
            // The slash and space in this package name show that the tap percent-escapes it (%2F,
            // %20) in the store page's id value.
            Banner("com.example/other game");
            Play.Find("Banner").SendMessage("onImageClick");
            Assert.Contains("[open url] https://play.google.com/store/apps/details?id=com.example%2Fother%20game", Play.Output);
        }
        finally { AdsServer.AdvertisedPkg = "com.example.othergame"; }
    }
}
