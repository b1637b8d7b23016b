// Stand-in for the native SDK's internal manager and the device under it: a phone whose SD card is
// a folder on this machine.
using System;
using System.IO;
using System.Net.NetworkInformation;

namespace com.taltanor.sdk
{
	public class InternalManager : NativeManager
	{
		public static string sdcardPath = Path.GetTempPath();
		public static bool tablet = false;
		public static float density = 1.0f;

		public void popAlertDialog(string message)
		{
			log(nameof(popAlertDialog), message);
		}

		public bool checkNetworkAvailable()
		{
			log(nameof(checkNetworkAvailable));
			return NetworkInterface.GetIsNetworkAvailable();
		}

		public bool isTablet()
		{
			log(nameof(isTablet));
			return tablet;
		}

		public void showMoreGames()
		{
			log(nameof(showMoreGames));
		}

		public void doNewsBlast()
		{
			log(nameof(doNewsBlast));
		}

		public void refreshDCIM(string fileDir)
		{
			log(nameof(refreshDCIM), fileDir);
		}

		public string getSdcardPath()
		{
			log(nameof(getSdcardPath));
			return sdcardPath;
		}

		public void makeToast(string message)
		{
			log(nameof(makeToast), message);
		}

		public int listAssetFiles(string path)
		{
			log(nameof(listAssetFiles), path);
			return Directory.Exists(path) ? Directory.GetFiles(path).Length : 0;
		}

		public void saveImageToAlbum(string dir, byte[] imageBytes)
		{
			string file = Path.Combine(dir, "image_" + Guid.NewGuid().ToString("N") + ".png");
			File.WriteAllBytes(file, imageBytes);
			log(nameof(saveImageToAlbum), dir, imageBytes.Length + " bytes", file);
		}

		public float densityScale()
		{
			log(nameof(densityScale));
			return density;
		}

		public void rateUs()
		{
			log(nameof(rateUs));
		}

		public void sendEmail(string subject, string body)
		{
			log(nameof(sendEmail), subject, body);
		}

		public void sendEmailAndFilePic(string subject, string message, string fileName)
		{
			log(nameof(sendEmailAndFilePic), subject, message, fileName);
		}

		public void endSession()
		{
			log(nameof(endSession));
		}
	}
}
