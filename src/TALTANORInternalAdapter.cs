/*
 * Forwards device, media and sharing requests from C# to the native internal manager through one
 * lazily created instance. Each method fetches the cached Java object from AndroidHelper and calls
 * the native method named by its matching static string, passing its arguments in the order given;
 * the getters read back a bool, int, float or string. No method checks the platform, so every call
 * here reaches the native side.
 */
using UnityEngine;
/// <summary>
/// TALTANOR internal adapter: device utilities, media and sharing.
/// </summary>
public class TALTANORInternalAdapter {
	/// <summary>
	/// Made on the first getInstance call and kept; the private constructor leaves getInstance as
	/// the only way to get one.
	/// </summary>
	private static TALTANORInternalAdapter _instance = null;
	/// <summary>
	/// Each string must equal the native method name exactly, case included, since it is only
	/// looked up when the call runs, not by the compiler.
	/// </summary>
	private static string _methodSetGameObjName = "setGameObjName";
	private static string _methodPopAlertDialog = "popAlertDialog";
	private static string _methodCheckNetworkAvailable = "checkNetworkAvailable";
	private static string _methodIsTablet = "isTablet";
	private static string _methodShowMoreGames = "showMoreGames";
	private static string _methodDoNewsBlast = "doNewsBlast";
	private static string _methodRefreshDCIM = "refreshDCIM";
	private static string _methodGetSdcardPath = "getSdcardPath";
	private static string _methodMakeToast = "makeToast";
	private static string _methodListAssetFiles = "listAssetFiles";
	private static string _methodSaveImageToAlbum = "saveImageToAlbum";
	private static string _methodDensityScale = "densityScale";
	private static string _methodRateUs = "rateUs";
	private static string _methodSendEmail = "sendEmail";
	private static string _methodSendEmailAndFilePic = "sendEmailAndFilePic";
	private static string _methodEndSession = "endSession";

	private TALTANORInternalAdapter()
	{
	}

	public static TALTANORInternalAdapter getInstance()
	{
		if (_instance == null) {
			_instance = new TALTANORInternalAdapter();
		}
		return _instance;
	}

	public void setGameObjName(string name)
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodSetGameObjName, name);
	}

	public void popAlertDialog(string message)
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodPopAlertDialog, message);
	}

	public bool checkNetworkAvailable()
	{
		return AndroidHelper.getInternalManagerAndroidObject().Call<bool>(_methodCheckNetworkAvailable);
	}

	public bool isTablet()
	{
		return AndroidHelper.getInternalManagerAndroidObject().Call<bool>(_methodIsTablet);
	}

	public void showMoreGames()
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodShowMoreGames);
	}

	public void doNewsBlast()
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodDoNewsBlast);
	}

	public void refreshDCIM(string fileDir)
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodRefreshDCIM, fileDir);
	}

	public string getSdcardPath()
	{
		return AndroidHelper.getInternalManagerAndroidObject().Call<string>(_methodGetSdcardPath);
	}

	public void makeToast(string message)
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodMakeToast, message);
	}

	/// <summary>
	/// The native method returns an int, so this gives a number, not the names of the files.
	/// </summary>
	public int listAssetFiles(string path)
	{
		return AndroidHelper.getInternalManagerAndroidObject().Call<int>(_methodListAssetFiles, path);
	}

	/// <summary>
	/// The directory comes before the bytes here, the reverse of the saveToAlbum(bytes, length,
	/// dir) order its callers use.
	/// </summary>
	public void saveImageToAlbum(string dir, byte[] imageBytes)
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodSaveImageToAlbum, dir, imageBytes);
	}

	public float densityScale()
	{
		return AndroidHelper.getInternalManagerAndroidObject().Call<float>(_methodDensityScale);
	}

	public void rateUs()
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodRateUs);
	}

	public void sendEmail(string subject, string body)
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodSendEmail, subject, body);
	}

	public void sendEmailAndFilePic(string subject, string message, string fileName)
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodSendEmailAndFilePic, subject, message, fileName);
	}

	/// <summary>
	/// Ends the internal manager's session only; analytics has its own endSession.
	/// </summary>
	public void endSession()
	{
		AndroidHelper.getInternalManagerAndroidObject().Call(_methodEndSession);
	}
}
