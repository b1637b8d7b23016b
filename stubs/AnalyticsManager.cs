// Stand-in for the native SDK's analytics manager: prints what would be sent, keeps the debug mode.
namespace com.taltanor.sdk
{
	public class AnalyticsManager : NativeManager
	{
		private bool _debugMode = false;

		public void startSession(int type)
		{
			log(nameof(startSession), type);
		}

		public void startAllSessions()
		{
			log(nameof(startAllSessions));
		}

		public void endSession()
		{
			log(nameof(endSession));
		}

		public void sendEvent(string action, string label)
		{
			log(nameof(sendEvent), action, label);
		}

		public void sendEvent(string category, string action, string label, long value)
		{
			log(nameof(sendEvent), category, action, label, value);
		}

		public void sendScreenEvent(string screenName)
		{
			log(nameof(sendScreenEvent), screenName);
		}

		public void setDebugMode(bool debug)
		{
			log(nameof(setDebugMode), debug);
			_debugMode = debug;
		}

		public bool getDebugMode()
		{
			log(nameof(getDebugMode));
			return _debugMode;
		}
	}
}
