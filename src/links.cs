/*
 * Picks the store links used for rating the app and for more games, and keeps them in static
 * strings that other scripts read. The plate_form choice selects the Play or Amazon links in Awake
 * and again in Start. Afterwards, on an iPhone player, both are replaced by App Store links built
 * from the iOS IDs.
 */
using UnityEngine;

public class links : MonoBehaviour {
	public enum game_for{android,amazon};
	public game_for plate_form=new game_for();
	/// <summary>
	/// Static, so every links instance shares one value, and whichever instance runs Awake or Start
	/// last decides it.
	/// </summary>
	public static string rate_us_link = string.Empty;
	public static string more_games_link = string.Empty;
	private string android_app_link="https://play.google.com/store/apps/details?id=com.example.rabbitrunner";
	private string android_more_games="https://play.google.com/store/apps/developer?id=Example+Studio";
	//for ios
	public  string ios_rate_app="YOUR_IOS_APP_ID";
	public  string ios_more_app="YOUR_IOS_APP_ID";

	void Awake()
	{
		if (plate_form == game_for.android)
		{
			rate_us_link=android_app_link;
			more_games_link=android_more_games;
			more_games_link1=android_more_games;
		}
		else
		{
			rate_us_link=amazon_app_link;
			more_games_link=amazon_more_games;
			more_games_link1=amazon_more_games;
		}
		
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// Runs after the store branch so it overrides it: amazon on an iPhone still ends up
			// with the itms-apps link with ios_rate_app appended.
			rate_us_link="itms-apps://itunes.apple.com/app/id"+ios_rate_app;
			more_games_link="itms-apps://itunes.apple.com/app/id"+ios_more_app;
			more_games_link1="itms-apps://itunes.apple.com/app/id"+ios_more_app;
		}
	}
	// Use this for initialization
	void Start () 
	{
		if (plate_form == game_for.android)
		{
			rate_us_link=android_app_link;
			more_games_link=android_more_games;
		}
		else
		{
			rate_us_link=amazon_app_link;
			more_games_link=amazon_more_games;
		}
		
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			rate_us_link="itms-apps://itunes.apple.com/app/id"+ios_rate_app;
			more_games_link="itms-apps://itunes.apple.com/app/id"+ios_more_app;
			more_games_link1="itms-apps://itunes.apple.com/app/id"+ios_more_app;
		}
	}
	/// <summary>
	/// These are declared after the methods, but field initializers run when the object is
	/// constructed, so they are set before Awake reads them.
	/// </summary>
	private string amazon_app_link="amzn://apps/android?p=com.example.othergame";
	private string amazon_more_games="amzn://apps/android?p=com.example.othergame&showAll=1";
	/// <summary>
	/// The second more-games link, set in Awake for each store.
	/// </summary>
	public static string more_games_link1 = "https://play.google.com/store/apps/developer?id=Example+Studio";
}
