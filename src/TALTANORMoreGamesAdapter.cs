/*
 * Singleton bridge to the native more-games object from AndroidHelper. The string getters return
 * image paths exactly as the native side reports them, and show and refresh trigger native
 * actions. getIconsPath turns one comma-separated native string into a list of paths.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// TALTANOR more games adapter.
/// </summary>
public class TALTANORMoreGamesAdapter {
	private static TALTANORMoreGamesAdapter _instance = null;
	private static string _methodSetGameObjectName = "setGameObjName";
	private static string _methodGetButtonImagePath = "getButtonImagePath";
	private static string _methodGetDefaultAppIconPath = "getDefaultAppIconPath";
	private static string _methodGetFirstAppIconPath = "getFirstAppIconPath";
	private static string _methodGetSmallButtonImagePath = "getSmallButtonImagePath";
	private static string _methodShow = "show";
	private static string _methodGetIconsPath = "getIconsPathForUntiy3D";
	/// <summary>
	/// refresh calls the native method named init.
	/// </summary>
	private static string _methodRefresh = "init";
	
	public TALTANORMoreGamesAdapter()
	{
	}
	
	public static TALTANORMoreGamesAdapter getInstance()
	{
			if(_instance == null)
			{
					_instance = new TALTANORMoreGamesAdapter();
			}
			return _instance;
	}
	
	public void setGameObjectName(string name)
	{
		AndroidHelper.getMoregamesManagerAndroidObject().Call(_methodSetGameObjectName,name);
	}
	
	public List<string> getIconsPath()
	{
		string iconPaths =  AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetIconsPath);
		// A null or empty native string gives null rather than an empty list, so callers have to
		// check for null.
		if(iconPaths != null && iconPaths.Length > 0)
		{
			List<string> newPaths = new List<string>();
			// Empty entries are dropped: "a,,b," gives the two paths a and b.
			foreach(string path in iconPaths.Split(','))
			{
				if(path.Length > 0)
					newPaths.Add(path);
			}
			return newPaths;
		}
		return null;
	}
	
	public string getButtonImagePath()
	{
		return AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetButtonImagePath);
	}
	
	public string getDefaultAppIconPath()
	{
		return AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetDefaultAppIconPath);
	}
	
	public string getFirstAppIconPath()
	{
		return AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetFirstAppIconPath);
	}
	
	public string getSmallButtonImagePath()
	{

		return AndroidHelper.getMoregamesManagerAndroidObject().Call<string>(_methodGetSmallButtonImagePath);
	}
	
	public void refresh()
	{
		AndroidHelper.getMoregamesManagerAndroidObject().Call(_methodRefresh);
	}
	
    /// <summary>
    /// animation defaults to 2 and is passed through unchanged.
    /// </summary>
    public void show(int animation = 2)
	{
		AndroidHelper.getMoregamesManagerAndroidObject().Call(_methodShow,animation);
	}
}
