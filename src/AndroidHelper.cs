/*
 * Hands out one Java-side manager object per native class, created from its full class name on
 * first request and cached in a static field for the rest of the run. Every public getter passes
 * its own field by ref to getManager, so that field itself gets filled.
 */
using UnityEngine;
/// <summary>
/// Hands the adapters the native SDK managers. Each is created on first use and kept for the rest
/// of the app's run.
/// </summary>
public class AndroidHelper {
	private static string _classAdsManager = "com.taltanor.sdk.AdsManager";
	private static string _classAnalyticsManager = "com.taltanor.sdk.AnalyticsManager";
	private static string _classIapManager = "com.taltanor.sdk.IapManager";
	private static string _classMoregamesManager = "com.taltanor.sdk.MoregamesManager";
	private static string _classInternalManager = "com.taltanor.sdk.InternalManager";

	private static AndroidJavaObject _adsManager = null;
	private static AndroidJavaObject _analyticsManager = null;
	private static AndroidJavaObject _iapManager = null;
	private static AndroidJavaObject _moregamesManager = null;
	private static AndroidJavaObject _internalManager = null;

	/// <summary>
	/// The ref parameter writes the new object straight into the caller's static field; if the
	/// constructor throws, nothing is stored and the next request tries again.
	/// </summary>
	private static AndroidJavaObject getManager(ref AndroidJavaObject manager, string className)
	{
		if (manager == null) {
			manager = new AndroidJavaObject(className);
		}
		return manager;
	}

	public static AndroidJavaObject getAdsManagerAndroidObject()
	{
		return getManager(ref _adsManager, _classAdsManager);
	}

	public static AndroidJavaObject getAnalyticsManagerAndroidObject()
	{
		return getManager(ref _analyticsManager, _classAnalyticsManager);
	}

	public static AndroidJavaObject getIapManagerAndroidObject()
	{
		return getManager(ref _iapManager, _classIapManager);
	}

	public static AndroidJavaObject getMoregamesManagerAndroidObject()
	{
		return getManager(ref _moregamesManager, _classMoregamesManager);
	}

	public static AndroidJavaObject getInternalManagerAndroidObject()
	{
		return getManager(ref _internalManager, _classInternalManager);
	}
}
