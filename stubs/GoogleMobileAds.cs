// Stand-in for the Google Mobile Ads plugin, which can't be had here: no network, an ad loads at once and a shown ad is closed at once.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder { public AdRequest Build() => new AdRequest(); }
	}

	public class AdSize { public static AdSize Banner = new AdSize(); }

	public enum AdPosition { Bottom }

	public class BannerView
	{
		public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }
		public void LoadAd(AdRequest request) => Console.WriteLine("banner loaded");
		public void Show() => Console.WriteLine("banner shown");
		public void Hide() => Console.WriteLine("banner hidden");
	}

	public class InterstitialAd
	{
		public event EventHandler OnAdClosed;
		public InterstitialAd(string adUnitId) { }
		public void LoadAd(AdRequest request) => Console.WriteLine("interstitial loaded");
		public void Show() { Console.WriteLine("interstitial shown"); OnAdClosed?.Invoke(this, EventArgs.Empty); }
		public void Destroy() { }
	}

	public class RewardBasedVideoAd
	{
		public static RewardBasedVideoAd Instance = new RewardBasedVideoAd();
		public event EventHandler OnAdClosed;
		bool loaded;
		public void LoadAd(AdRequest request, string adUnitId) { loaded = true; Console.WriteLine("video loaded"); }
		public bool IsLoaded() => loaded;
		public void Show() { loaded = false; Console.WriteLine("video shown"); OnAdClosed?.Invoke(this, EventArgs.Empty); }
	}
}
