/*
 * Wraps the TALTANOR ads adapter so game code can make ad calls on any platform. Each method
 * forwards to the adapter singleton only when running on Android or iPhone, and otherwise does
 * nothing or returns a fixed fallback.
 */
using UnityEngine;

public class AdsManagerScript
{	
	//TALTANOR Ads functions declaration
		
	public AdsManagerScript()
	{
	}

	public void SetGameObjectName(string gameObjectName)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAdsUnityAdapter.getInstance().setGameObjName(gameObjectName);
		}
	}
	
	public bool ShowAd(int adType)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return TALTANORAdsUnityAdapter.getInstance().showAd(adType);

		}
		// On any other platform no ad is shown, so callers get false, the same as for a show that
		// failed.
		return false;
	}
			
	public void RemoveAd(int adType)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAdsUnityAdapter.getInstance().removeAd(adType);
		}
	}	
	public void SetPosition(int adType, int positionType)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAdsUnityAdapter.getInstance().setPosition(adType, positionType);
		}
	}
	public Vector2 GetBannerSize()
	{
        if (Application.platform == RuntimePlatform.Android ||
           Application.platform == RuntimePlatform.IPhonePlayer)
        {
			// The size is always asked for the BANNER ad type, as a width and height from the
			// adapter.
			return TALTANORAdsUnityAdapter.getInstance().getBannerSize((int)AdType.BANNER);
        }
		// On other platforms the size is zero by zero.
		return new Vector2(0, 0);
	}

    public void UnityIsReady()
    {
        if (Application.platform == RuntimePlatform.Android ||
           Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }
    }
}
