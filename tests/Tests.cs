/*
 * Runs the ad controller against the ad stubs, which load at once and close a shown ad at once.
 * The constructor clears the static instance, replaces the shared video ad and captures console
 * output, so no test sees another's state. Wake adds the component and sends Start, and Count
 * tallies the lines the stubs print.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdmobcontrolerTests
{
	StringWriter output = new StringWriter();

	public AdmobcontrolerTests()
	{
		admobcontroler.instance = null;
		RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
		Console.SetOut(output);
	}

	static admobcontroler Wake()
	{
		admobcontroler ads = new GameObject("admob").AddComponent<admobcontroler>();
		ads.SendMessage("Start");
		return ads;
	}

	/// <summary>
	/// Split gives one more piece than there are matches, so "a x a" split on "a" yields three
	/// pieces, counted as two.
	/// </summary>
	int Count(string line) => output.ToString().Split(line).Length - 1;

	[Fact]
	public void WakingShowsOneBannerThatDismissHidesForGood()
	{
		admobcontroler ads = Wake();
		Assert.Equal(1, Count("banner shown"));
		ads.dimiisBanner();
		ads.ShowBanner();
		Assert.Equal(1, Count("banner hidden"));
		Assert.Equal(1, Count("banner shown"));
	}

	[Fact]
	public void EachClosedInterstitialIsReplacedByANewOne()
	{
		admobcontroler ads = Wake();
		ads.showIntersisial();
		ads.showIntersisial();
		Assert.Equal(2, Count("interstitial shown"));
		Assert.Equal(3, Count("interstitial loaded"));
		Assert.True(ads.Intersisialisclosed);
		Assert.False(ads.Intersisialisloaded);
	}

	[Fact]
	public void EachClosedVideoPaysOnceEvenWithACopy()
	{
		admobcontroler ads = Wake();
		// A second component must leave the first as instance, and the payout check below shows it
		// adds no extra reward or sound.
		new GameObject("copy").AddComponent<admobcontroler>();
		Assert.Same(ads, admobcontroler.instance);
		int coins = GlobalValue.SavedCoins;
		ads.showReward();
		ads.showReward();
		Assert.Equal(coins + 2 * admobcontroler.coinReward, GlobalValue.SavedCoins);
		Assert.Equal(2, Count("sound played"));
	}
}
