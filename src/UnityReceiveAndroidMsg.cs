/*
 * Handles a native callback that adds a coin count to the saved total and copies the new total
 * into Player.coins.
 */
using UnityEngine;

public class UnityReceiveAndroidMsg : MonoBehaviour {
	
	public static UnityReceiveAndroidMsg self;


	void Awake(){
		self=this;	
	}
	
	
	//native 回调 Unity
	public void addCoin (string coins) {

		// If the string is not numeric or does not fit in an int, int.Parse throws and the
		// exception is swallowed, so the saved total stays unchanged.
		try
		{
			int icoins=PlayerPrefs.GetInt("Coins");
			PlayerPrefs.SetInt("Coins",icoins+int.Parse(coins));
			Player.coins=icoins+int.Parse(coins);
		}
		catch (System.Exception)
		{

		}

	}
	

}
