/*
 * Wraps the TALTANOR internal adapter for device queries (network, tablet, density, storage path,
 * asset count), dialogs and toasts, rating and email actions, and saving images. Every method
 * first checks that the platform is Android or iPhone, and only then calls the adapter singleton.
 * On any other platform the void methods do nothing, and the queries return false, 0, 0.0f or an
 * empty string.
 */
using UnityEngine;

public class InternalSDKManagerScript {
	
	/// <summary>
	/// The name goes to the internal adapter only. The ads wrapper sends its own name to the ads
	/// adapter, so each adapter has to be told separately.
	/// </summary>
	public void setGameObjectNameForInternal(string gameObjectName)
	{
			if(Application.platform == RuntimePlatform.Android ||
			   Application.platform == RuntimePlatform.IPhonePlayer)
			{
				TALTANORInternalAdapter.getInstance().setGameObjName( gameObjectName );
			}
	}

	public void popAlertDialog(string message)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORInternalAdapter.getInstance().popAlertDialog(message);
		}
	}

	public bool checkNetworkAvailable()
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return TALTANORInternalAdapter.getInstance().checkNetworkAvailable();
		}
		// On other platforms the network always reads as unavailable.
		return false;
	}
			
	public bool isTablet()
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return TALTANORInternalAdapter.getInstance().isTablet();
		}
		// On other platforms the device never counts as a tablet.
		return false;
	}

	/// <summary>
	/// Goes through the internal adapter rather than TALTANORMoreGamesAdapter.
	/// </summary>
	public void showMoreGames()
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORInternalAdapter.getInstance().showMoreGames();

		}
	}

    public void doNewsBlast()
    {
        if (Application.platform == RuntimePlatform.Android ||
           Application.platform == RuntimePlatform.IPhonePlayer)
        {
            TALTANORInternalAdapter.getInstance().doNewsBlast();
        }
    }

	public void refreshDCIM(string sFileDir)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORInternalAdapter.getInstance().refreshDCIM(sFileDir);
		}
	}
	
	public string getSDCardPath()
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return TALTANORInternalAdapter.getInstance().getSdcardPath();
		}	
		// On other platforms callers get an empty string rather than null.
		return "";
	}
	public void makeToast(string message)
	{
			if(Application.platform == RuntimePlatform.Android ||
			   Application.platform == RuntimePlatform.IPhonePlayer)
			{
				TALTANORInternalAdapter.getInstance().makeToast(message);
			}
	}
	
	public int listAssetFiles(string path)
	{
		if(Application.platform == RuntimePlatform.Android || 
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return TALTANORInternalAdapter.getInstance().listAssetFiles(path);
		}
		// Returns only a count from the adapter, not file names; zero on other platforms.
		return 0;
	}

	public void saveToAlbum( byte[] imageBytes, int dataLength,string dir)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// The arguments are reordered for the adapter, whose saveImageToAlbum takes the
			// directory first and then the bytes.
			TALTANORInternalAdapter.getInstance().saveImageToAlbum(dir, imageBytes);
		}
	}


	public float densityScale()
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return TALTANORInternalAdapter.getInstance().densityScale();
		}
		// On other platforms the scale is 0.0f rather than 1, so a size multiplied by it becomes
		// zero there.
		return 0.0f;
	}

	public void rateUs()
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORInternalAdapter.getInstance().rateUs();
		}
	}
	
	public void sendEmail(string subject, string body)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORInternalAdapter.getInstance().sendEmail(subject, body);
		}
	}
	
	public void sendEmailAndFilePic(string subject,string message,string fileName)
	{
		if(Application.platform == RuntimePlatform.Android ||
		   Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORInternalAdapter.getInstance().sendEmailAndFilePic(subject, message, fileName);
		}
	}

	/// <summary>
	/// Ends the session through the internal adapter. This is separate from
	/// AnalyticsSDKScript.EndSession, which calls the analytics adapter.
	/// </summary>
	public void endSession()
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORInternalAdapter.getInstance().endSession();
		}
	}
}
