// Stand-in for the ad networks behind AdsManager (no network, no real ads): it keeps which banners
// are up and which full-screen ads were asked for, for the start to show.
using System.Collections.Generic;

public enum AdsTypeAndDefaultSetting { LevelSelectionBack, levelcomplete, levelFailed, Pause }

public class AdsManager
{
	static AdsManager instance;
	public static AdsManager Instance
	{
		get { return instance ?? (instance = new AdsManager ()); }
	}

	// The banners up, each with the size it is shown at.
	public readonly SortedDictionary<string, string> Banners = new SortedDictionary<string, string> ();
	// The full-screen ads asked for, in order.
	public readonly List<string> Asked = new List<string> ();

	public void ShowAdmobSmallBannerTopLeft () { Banners["small top left"] = "small"; }
	public void ShowAdmobSmallBannerTopRight () { Banners["small top right"] = "small"; }
	public void ShowAdmobLargeBannerAtBottomLeft () { Banners["large bottom left"] = "large"; }
	public void ShowAdmobLargeBannerAtBottomRight () { Banners["large bottom right"] = "large"; }
	public void ShowAdmobLargeBannerAtBottomLeft_As_Small () { Banners["large bottom left"] = "small"; }
	public void ShowAdmobLergeBannerAtBottomRight_As_Small () { Banners["large bottom right"] = "small"; }

	public void HideAdmobSmallBannerAtTopLeft () { Banners.Remove ("small top left"); }
	public void HideAdmobSmallBannerAtTopRight () { Banners.Remove ("small top right"); }
	public void HideAdmobLargeBannerAtBottomLeft () { Banners.Remove ("large bottom left"); }
	public void HideAdmobLargeBannerAtBottomRight () { Banners.Remove ("large bottom right"); }

	public void ShowBackPressAds (AdsTypeAndDefaultSetting type) { Asked.Add ("back press " + type); }
	public void ShowLevelPauseCompleteQuitAds (AdsTypeAndDefaultSetting type) { Asked.Add ("level " + type); }
	public void ShowFacebookInterstitial () { Asked.Add ("interstitial"); }
}
