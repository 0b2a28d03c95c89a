// Stand-in for the AdMob service (GoogleMobileAds.Api): an ad loads while the phone is online, and
// what a player would see of it prints one line. An interstitial has no screen here, so it closes
// as soon as it is shown.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        internal static bool Load(string ad)
        {
            bool online = Application.internetReachability != NetworkReachability.NotReachable;
            Console.WriteLine(ad + (online ? ": loaded" : ": not loaded, offline"));
            return online;
        }

        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class BannerView
    {
        private readonly string name;

        /// <summary>
        /// Ad unit ID and size are ignored here; the real BannerView requests ads for that unit at
        /// that size.
        /// </summary>
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            name = "banner " + position;
        }

        public void LoadAd(AdRequest request)
        {
            AdRequest.Load(name);
        }

        public void Show()
        {
            Console.WriteLine(name + ": shown");
        }

        public void Hide()
        {
            Console.WriteLine(name + ": hidden");
        }

        public void Destroy()
        {
            Console.WriteLine(name + ": destroyed");
        }
    }

    public class InterstitialAd
    {
        private bool loaded;

        /// <summary>
        /// Ignores the ad unit ID, which the real InterstitialAd loads ads for.
        /// </summary>
        public InterstitialAd(string adUnitId)
        {
        }

        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request)
        {
            loaded = AdRequest.Load("interstitial");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Console.WriteLine("interstitial: shown and closed");
            loaded = false;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            Console.WriteLine("interstitial: destroyed");
        }
    }
}
