/*
 * Checks that each call on the shared AdunionIns instance turns into the expected native call, by
 * capturing what AndroidJavaClass.CallStatic writes to the console. Native initializes first and
 * then redirects output, so it returns only the text of the call under test. The coin test checks
 * the saved total and the static total together.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdunionTests {
	const string Cls = "com.freeworld.unions.JoyAd4Unity.";

	// Sets the ads up, then returns the native call that the given call makes.
	static string Native(Action<AdunionIns> call) {
		// Runs before the redirect, so its own InitAdunionUnity line stays out of the result.
		AdunionIns.Instance.InitAdunionInsCs();
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		call(AdunionIns.Instance);
		// Trim drops the newline that WriteLine appends.
		return output.ToString().Trim();
	}

	[Fact]
	public void InitPassesCurrentActivity() {
		Assert.Equal(Cls + "InitAdunionUnity(com.unity3d.player.UnityPlayer.currentActivity)", Native(ad => ad.InitAdunionInsCs()));
	}

	[Fact]
	public void FullScreenAdAtPoint() {
		Assert.Equal(Cls + "ShowAd(pause)", Native(ad => ad.ShowFullScreenAdCs("pause")));
	}

	[Fact]
	public void BannerShowsAtSpotAndCloses() {
		Assert.Equal(Cls + "ShowBannerAd(7)", Native(ad => ad.ShowBannerAdCs(AdUnionBannerPos.POS_MID_BOTTOM)));
		Assert.Equal(Cls + "CloseBannerAd()", Native(ad => ad.CloseBannerAdCs()));
	}

	[Fact]
	public void PrizeShowsAndCloses() {
		Assert.Equal(Cls + "ShowPrize(4, 1)", Native(ad => ad.ShowPrizeCs(AdUnionBannerPos.POS_MID_MID, 1)));
		Assert.Equal(Cls + "ClosePrize()", Native(ad => ad.ClosePrizeCs()));
	}

	[Fact]
	public void DestroyAds() {
		Assert.Equal(Cls + "DestroyAds()", Native(ad => ad.DestroyAdsCs()));
	}

	[Fact]
	public void AddCoinAddsToSavedTotal() {
		// Seeds the saved total: 100 plus "5" should give 105.
		PlayerPrefs.SetInt("Coins", 100);
		UnityReceiveAndroidMsg receiver = new UnityReceiveAndroidMsg();
		receiver.addCoin("5");
		Assert.Equal(105, PlayerPrefs.GetInt("Coins"));
		Assert.Equal(105, Player.coins);
		receiver.addCoin("five");
		Assert.Equal(105, PlayerPrefs.GetInt("Coins"));
		Assert.Equal(105, Player.coins);
	}
}
