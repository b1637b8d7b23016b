/*
 * Forwards analytics calls for sessions, events, screen views and the debug flag to the
 * TALTANORAnalyticsAdapter singleton, but only on Android or iPhone. On other platforms the
 * starters, senders and setters do nothing. The two SendEvent overloads map onto the adapter's
 * matching overloads, and both of those call one native method name with two or four arguments.
 */
using UnityEngine;
//Add this Analytics SDK implemetation as TALTANOR call's
public class AnalyticsSDKScript
{
	public AnalyticsSDKScript ()
	{
	}
	
	/// <summary>
	/// types is passed through unchanged; StartAllSessions is the form that takes no argument.
	/// </summary>
	public void StartSession(int types)
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAnalyticsAdapter.getInstance().startSession(types);
		}
	}
	
	public void StartAllSessions()
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAnalyticsAdapter.getInstance().startAllSession();
		}
	}
	
	public void EndSession()
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAnalyticsAdapter.getInstance().endSession();
		}
	}
	
	public void SendEvent(string action, string label)
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAnalyticsAdapter.getInstance().sendEvent(action,label);
		}
	}
	
	/// <summary>
	/// value travels as a long through to the adapter's four-argument sendEvent.
	/// </summary>
	public void SendEvent(string category, string action, string label, long value)
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAnalyticsAdapter.getInstance().sendEvent(category,action,label,value);
		}
	}

	public void SendScreenEvent(string screenName)
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAnalyticsAdapter.getInstance().sendScreen(screenName);
		}
	}
	
	public void SetDebugMode(bool bIsDebug)
	{
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TALTANORAnalyticsAdapter.getInstance().setDebugMode(bIsDebug);
		}
	}
	
	public bool GetDebugMode()
	{		
		if(Application.platform == RuntimePlatform.Android || 
           Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return TALTANORAnalyticsAdapter.getInstance().getDebugMode();
		}
		// On other platforms debug mode is reported as on. This differs from the other wrappers,
		// whose fallbacks are false, zero or an empty string.
		return true;
	}
}
