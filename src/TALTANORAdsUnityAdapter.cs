using UnityEngine;
/// <summary>
/// TALTANOR ads unity adapter. TALTANOR Plugin for ads SDK
/// </summary>
public class TALTANORAdsUnityAdapter {
	/// <summary>
	/// Created on the first getInstance call. It is then kept in a static field for the rest of the
	/// app's run.
	/// </summary>
	private static TALTANORAdsUnityAdapter _instance = null;

	private string _gameObjName;
	/// <summary>
	/// These strings are looked up by name when the call runs, so they must match the native
	/// methods exactly. A typo only shows up as a runtime failure.
	/// </summary>
	private string _methodShowAd = "showAd";
	private string _methodRemoveAd = "removeAd";
	private string _methodPosition = "setBannerPosition";
	private string _methodSetGameObjName = "setGameObjName";
	private string _methodGetBannerWidth = "getAdBannerWidth";
	private string _methodGetBannerHeight = "getAdBannerHeight";

	private TALTANORAdsUnityAdapter()
	{
	}

	public static TALTANORAdsUnityAdapter getInstance()
	{
		if (_instance == null) {
			_instance = new TALTANORAdsUnityAdapter();
		}
		return _instance;
	}
	
	/// <summary>
	/// Shows the ad.
	/// </summary>
	/// <returns><c>true</c>, if ad was shown, <c>false</c> otherwise.</returns>
	public bool showAd(int adType)
	{
		return AndroidHelper.getAdsManagerAndroidObject().Call<bool>(_methodShowAd,adType);
	}
	
	/// <summary>
	/// Removes the ad.
	/// </summary>
	public void removeAd(int adType)
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodRemoveAd,adType);
	}
	
	/// <summary>
	/// Sets the banner position.
	/// </summary>
	/// <param name="bannerPosition">Banner position.</param>
	public void setPosition(int adType, int bannerPosition)
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodPosition, adType, bannerPosition);
	}
	
	public void setGameObjName(string name)
	{
		AndroidHelper.getAdsManagerAndroidObject().Call(_methodSetGameObjName, name);
	}
	public Vector2 getBannerSize(int adType)
	{
        // Width and height take two separate native calls with the same ad type. For example, 320
        // and 50 give Vector2(320, 50).
        int width = AndroidHelper.getAdsManagerAndroidObject().Call<int>(_methodGetBannerWidth, adType);
        int height = AndroidHelper.getAdsManagerAndroidObject().Call<int>(_methodGetBannerHeight, adType);
		return new Vector2(width, height);
	}
}
