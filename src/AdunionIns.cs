/*
 * Forwards ad requests from Unity to a static Java class on Android through one lazily created
 * shared instance. InitAdunionInsCs must run first, because it loads the Java class and passes it
 * the current Unity activity. Every other method calls a static Java method on that stored class.
 * If any of them runs before initialisation, the field is still null and the call throws.
 */
using UnityEngine;

public class AdunionIns  {
	AndroidJavaClass mAdUnionCls;
	public AdunionIns(){

	}


    private static AdunionIns mInstance = null;
     
    public static AdunionIns Instance
    {
        get
        {
            if (mInstance == null)
            {
				mInstance = new AdunionIns();
            }
            return mInstance;
        }
    }


	public void InitAdunionInsCs()
	{
		mAdUnionCls = new AndroidJavaClass("com.freeworld.unions.JoyAd4Unity"); 
		using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			// The using blocks release the local Java references after the init call returns.
			using (AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))//activity
			{
				mAdUnionCls.CallStatic("InitAdunionUnity",currentActivity);
			}
		}
	}

	public void ShowFullScreenAdCs(string adpoint)
	{
		mAdUnionCls.CallStatic("ShowAd", adpoint);
	}


	public void ShowBannerAdCs(int position)
	{
		mAdUnionCls.CallStatic("ShowBannerAd", position);
	}

	public void CloseBannerAdCs()
	{
		mAdUnionCls.CallStatic("CloseBannerAd");
	}

	public void DestroyAdsCs()
	{
		mAdUnionCls.CallStatic("DestroyAds");
	}

	/// <summary>
	/// Both integers are passed to Java unchanged, in this order.
	/// </summary>
	public void ShowPrizeCs(int position, int dragable) {
		mAdUnionCls.CallStatic("ShowPrize", position, dragable);
	}
	public void ClosePrizeCs() {
		mAdUnionCls.CallStatic("ClosePrize");
	}
}
