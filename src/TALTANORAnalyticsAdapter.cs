/*
 * Singleton bridge that turns each analytics call into a call on the native analytics object from
 * AndroidHelper. The static strings below name the native method each call targets. Each method
 * asks AndroidHelper for the object again on every call. Both sendEvent overloads use the same
 * native name, so the native side tells them apart only by the number and types of the arguments.
 */
using UnityEngine;
//TALTANOR adapter for google analytics
public class TALTANORAnalyticsAdapter{
	private static TALTANORAnalyticsAdapter _instance = null;
    private static string _methodStartSession = "startSession";
	private static string _methodStartAllSession = "startAllSessions";
	private static string _methodEndSession = "endSession";
	private static string _methodSendEvent = "sendEvent";
    /// <summary>
    /// The native method is sendScreenEvent, while the C# method is named sendScreen.
    /// </summary>
    private static string _methodSendScreen = "sendScreenEvent";
	private static string _methodSetDebugMode = "setDebugMode";
	private static string _methodGetDebugMode = "getDebugMode";
	private static string _methodSetGameObjName = "setGameObjName";
	
	private string _gameObjName;
	private TALTANORAnalyticsAdapter()
	{
		
	}
	
	public static TALTANORAnalyticsAdapter getInstance()
	{
		// The instance is created on the first call, and every later call returns that same
		// instance.
		if(_instance == null)
		{
			_instance = new TALTANORAnalyticsAdapter();
		}
		return _instance;
	}

	public void startSession(int type)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodStartSession,type);	
	}
	
	public void startAllSession()
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodStartAllSession);
	}
	
	public void endSession()
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodEndSession);
	}
	
	public void sendEvent(string action, string label)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSendEvent,action,label);
	}
	
	public void sendEvent(string category,string action, string label, long value)
	{
		// This uses the same native name as the two-argument overload; only the argument list
		// differs, here with value passed as a long.
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSendEvent,category,action,label,value);
	}

    public void sendScreen(string screenName)
    {
        AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSendScreen, screenName);
    }

	public void setDebugMode(bool debug)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSetDebugMode,debug);
	}
	
	public bool getDebugMode()
	{
		return AndroidHelper.getAnalyticsManagerAndroidObject().Call<bool>(_methodGetDebugMode);
	}
	
	public void setGameObjName(string name)
	{
		AndroidHelper.getAnalyticsManagerAndroidObject().Call(_methodSetGameObjName,name);
	}
}
