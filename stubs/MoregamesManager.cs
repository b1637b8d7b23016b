// Stand-in for the native SDK's more-games manager. The cross-promotion server's list and images
// are the values the example or a test sets here.
namespace com.taltanor.sdk
{
	public class MoregamesManager : NativeManager
	{
		// Comma-separated, as the server sends it.
		public static string iconsPath;
		public static string buttonImagePath;
		public static string defaultAppIconPath;
		public static string firstAppIconPath;
		public static string smallButtonImagePath;

		public string getIconsPathForUntiy3D()
		{
			log(nameof(getIconsPathForUntiy3D));
			return iconsPath;
		}

		public string getButtonImagePath()
		{
			log(nameof(getButtonImagePath));
			return buttonImagePath;
		}

		public string getDefaultAppIconPath()
		{
			log(nameof(getDefaultAppIconPath));
			return defaultAppIconPath;
		}

		public string getFirstAppIconPath()
		{
			log(nameof(getFirstAppIconPath));
			return firstAppIconPath;
		}

		public string getSmallButtonImagePath()
		{
			log(nameof(getSmallButtonImagePath));
			return smallButtonImagePath;
		}

		public void init()
		{
			log(nameof(init));
		}

		public void show(int animation)
		{
			log(nameof(show), animation);
		}
	}
}
