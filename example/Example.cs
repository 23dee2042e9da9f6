#:project ../src/Adunion.csproj
using System.Reflection;

// Plays the engine's part: it creates the receiver and calls its Awake.
UnityReceiveAndroidMsg receiver = new UnityReceiveAndroidMsg();
typeof(UnityReceiveAndroidMsg).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(receiver, null);

AdunionIns ads = AdunionIns.Instance;
ads.InitAdunionInsCs();
ads.ShowBannerAdCs(AdUnionBannerPos.POS_MID_BOTTOM);
ads.ShowFullScreenAdCs("pause");
ads.ShowPrizeCs(AdUnionBannerPos.POS_RIGHT_TOP, 1);
// The native side's reward.
UnityReceiveAndroidMsg.self.addCoin("5");
Console.WriteLine("Player.coins = " + Player.coins);
ads.ClosePrizeCs();
ads.CloseBannerAdCs();
ads.DestroyAdsCs();
