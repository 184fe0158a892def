// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): test interstitials that load at once and print when shown.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public const string TestDeviceSimulator = "SIMULATOR";

        AdRequest(List<string> testDevices) { TestDevices = testDevices.AsReadOnly(); }

        public IReadOnlyList<string> TestDevices { get; }

        public class Builder
        {
            readonly List<string> testDevices = new List<string>();

            public Builder AddTestDevice(string deviceId) { testDevices.Add(deviceId); return this; }

            public AdRequest Build() => new AdRequest(new List<string>(testDevices));
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("[ad] interstitial loaded: " + adUnitId);
        }

        public bool IsLoaded() => loaded;

        /// <summary>Shows a loaded ad, which is then used up until the next LoadAd.</summary>
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("[ad] interstitial shown: " + adUnitId);
        }

        /// <summary>Releases the ad; it is no longer loaded.</summary>
        public void Destroy() => loaded = false;
    }
}
