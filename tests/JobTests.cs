/*
 * Drives each plug-in job through the wrappers and adapters with the platform set to Android, then
 * checks the values returned and the exact lines, in order, that the com.taltanor.sdk managers
 * printed for the calls that reached them. xUnit makes a new instance per test, so the constructor
 * captures console output afresh each time. Static state does carry over between tests: the
 * managers AndroidHelper caches, the instances from getInstance and the MoregamesManager and
 * InternalManager fields. The last test switches to the editor and expects defaults and no printed
 * line.
 */
using System;
using System.IO;
using System.Linq;
using com.taltanor.sdk;
using UnityEngine;
using Xunit;

// Application.platform and the native stand-ins are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of shared/JOBS.md, as a game calls the plug-in on the device, with the rules the
/// job rests on. Each reads the lines the native stand-ins print for the calls that reached them.
/// </summary>
public class JobTests
{
	/// <summary>
	/// A new writer per test instance, so each test compares only the lines its own calls printed.
	/// </summary>
	private StringWriter _native = new StringWriter();

	public JobTests()
	{
		// Reset before every test, since the last test leaves it at the editor.
		Application.platform = RuntimePlatform.Android;
		Console.SetOut(_native);
	}

	private string[] nativeCalls()
	{
		// Lines end in Environment.NewLine, StringWriter's default; RemoveEmptyEntries drops the
		// empty piece after the last line, so no output gives an empty array.
		return _native.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void Ads()
	{
		AdsManagerScript ads = new AdsManagerScript();
		ads.SetGameObjectName("AdsListener");
		Assert.True(ads.ShowAd((int)AdType.BANNER));
		ads.SetPosition((int)AdType.BANNER, 1);
		// The size is read before RemoveAd, while the banner is still shown; afterwards both sides
		// would be 0.
		Vector2 size = ads.GetBannerSize();
		ads.RemoveAd((int)AdType.BANNER);
		// Width in x, height in y.
		Assert.Equal((320f, 50f), (size.x, size.y));
		// GetBannerSize shows up as two native calls, width then height.
		Assert.Equal(new[] { "AdsManager.setGameObjName(AdsListener)", "AdsManager.showAd(0)",
			"AdsManager.setBannerPosition(0, 1)", "AdsManager.getAdBannerWidth(0)",
			"AdsManager.getAdBannerHeight(0)", "AdsManager.removeAd(0)" }, nativeCalls());
	}

	[Fact]
	public void Analytics()
	{
		AnalyticsSDKScript analytics = new AnalyticsSDKScript();
		TALTANORAnalyticsAdapter.getInstance().setGameObjName("AnalyticsListener");
		analytics.StartSession(1);
		analytics.StartAllSessions();
		// Both overloads reach one native name, with 2 and 4 arguments.
		analytics.SendEvent("play", "level_1");
		// long.MaxValue prints as 9223372036854775807, so the value reaches the native call
		// without narrowing.
		analytics.SendEvent("progress", "complete", "level_1", long.MaxValue);
		analytics.SendScreenEvent("MainMenu");
		analytics.SetDebugMode(true);
		Assert.True(analytics.GetDebugMode());
		analytics.EndSession();
		Assert.Equal(new[] { "AnalyticsManager.setGameObjName(AnalyticsListener)",
			"AnalyticsManager.startSession(1)", "AnalyticsManager.startAllSessions()",
			"AnalyticsManager.sendEvent(play, level_1)",
			"AnalyticsManager.sendEvent(progress, complete, level_1, 9223372036854775807)",
			"AnalyticsManager.sendScreenEvent(MainMenu)", "AnalyticsManager.setDebugMode(True)",
			"AnalyticsManager.getDebugMode()", "AnalyticsManager.endSession()" }, nativeCalls());
	}

	[Fact]
	public void InAppPurchases()
	{
		TALTANORIapAdapter iap = TALTANORIapAdapter.getInstance();
		iap.setGameObjectName("StoreListener");
		// Query and restore differ only in the bool.
		iap.query();
		iap.restore();
		iap.purchase("coins_100", "inapp");
		// Lines with "->" are the manager's replies saying nothing was paid; only the calls are
		// compared.
		Assert.Equal(new[] { "IapManager.setGameObjName(StoreListener)", "IapManager.onQuery_Native(True)",
			"IapManager.onQuery_Native(False)", "IapManager.onPurchase_Native(coins_100, inapp)" },
			nativeCalls().Where(line => !line.Contains("->")));
	}

	[Fact]
	public void MoreGames()
	{
		// Split at commas this gives a.png, an empty piece, b.png and another empty piece; the two
		// empty ones are dropped.
		MoregamesManager.iconsPath = "a.png,,b.png,";
		MoregamesManager.buttonImagePath = "button.png";
		MoregamesManager.defaultAppIconPath = "default.png";
		MoregamesManager.firstAppIconPath = "first.png";
		MoregamesManager.smallButtonImagePath = "small.png";
		TALTANORMoreGamesAdapter moreGames = TALTANORMoreGamesAdapter.getInstance();
		moreGames.setGameObjectName("MoreGamesListener");
		moreGames.refresh();
		// Empty pieces are dropped.
		Assert.Equal(new[] { "a.png", "b.png" }, moreGames.getIconsPath());
		Assert.Equal(new[] { "button.png", "default.png", "first.png", "small.png" },
			new[] { moreGames.getButtonImagePath(), moreGames.getDefaultAppIconPath(),
				moreGames.getFirstAppIconPath(), moreGames.getSmallButtonImagePath() });
		// The animation defaults to 2.
		moreGames.show();
		// init is logged before any of the five values is read.
		Assert.Equal(new[] { "MoregamesManager.setGameObjName(MoreGamesListener)", "MoregamesManager.init()",
			"MoregamesManager.getIconsPathForUntiy3D()", "MoregamesManager.getButtonImagePath()",
			"MoregamesManager.getDefaultAppIconPath()", "MoregamesManager.getFirstAppIconPath()",
			"MoregamesManager.getSmallButtonImagePath()", "MoregamesManager.show(2)" }, nativeCalls());
	}

	[Fact]
	public void IconsPathIsNullForNullOrEmptyString()
	{
		MoregamesManager.iconsPath = "";
		// Both an empty string and null give null, not an empty array.
		Assert.Null(TALTANORMoreGamesAdapter.getInstance().getIconsPath());
		MoregamesManager.iconsPath = null;
		Assert.Null(TALTANORMoreGamesAdapter.getInstance().getIconsPath());
	}

	[Fact]
	public void DeviceUtilities()
	{
		// A fresh folder with one file, made the SD card path, so both the path and a count of 1
		// can be checked.
		string folder = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllText(Path.Combine(folder, "level1.json"), "{}");
		InternalManager.sdcardPath = folder;
		InternalSDKManagerScript device = new InternalSDKManagerScript();
		device.setGameObjectNameForInternal("DeviceListener");
		device.popAlertDialog("Hello");
		device.makeToast("Saved");
		device.checkNetworkAvailable();
		device.isTablet();
		// 1.0 is InternalManager's density default; no test changes it.
		Assert.Equal(1.0f, device.densityScale());
		Assert.Equal(folder, device.getSDCardPath());
		Assert.Equal(1, device.listAssetFiles(folder));
		Assert.Equal(new[] { "InternalManager.setGameObjName(DeviceListener)", "InternalManager.popAlertDialog(Hello)",
			"InternalManager.makeToast(Saved)", "InternalManager.checkNetworkAvailable()",
			"InternalManager.isTablet()", "InternalManager.densityScale()", "InternalManager.getSdcardPath()",
			"InternalManager.listAssetFiles(" + folder + ")" }, nativeCalls());
	}

	[Fact]
	public void MediaAndSharing()
	{
		string folder = Directory.CreateTempSubdirectory().FullName;
		byte[] image = { 0x89, 0x50, 0x4E, 0x47 };
		InternalSDKManagerScript device = new InternalSDKManagerScript();
		// The directory goes first, the bytes second: the file lands in that folder with those bytes.
		device.saveToAlbum(image, image.Length, folder);
		// Assert.Single fails unless the folder holds exactly one file, and that file's bytes must
		// equal the four given.
		Assert.Equal(image, File.ReadAllBytes(Assert.Single(Directory.GetFiles(folder))));
		device.refreshDCIM(folder);
		device.sendEmail("Score", "1200");
		device.sendEmailAndFilePic("Score", "Look", "shot.png");
		device.rateUs();
		device.showMoreGames();
		device.doNewsBlast();
		device.endSession();
		// Skip(1) drops the saveImageToAlbum line, whose file name holds a new GUID each run and
		// so can't be matched.
		Assert.Equal(new[] { "InternalManager.refreshDCIM(" + folder + ")", "InternalManager.sendEmail(Score, 1200)",
			"InternalManager.sendEmailAndFilePic(Score, Look, shot.png)", "InternalManager.rateUs()",
			"InternalManager.showMoreGames()", "InternalManager.doNewsBlast()", "InternalManager.endSession()" },
			nativeCalls().Skip(1));
	}

	[Fact]
	public void OffTheDeviceEveryWrapperDoesNothingAndReturnsItsDefault()
	{
		// Set after the constructor's Android, so every call below runs as in the editor.
		Application.platform = RuntimePlatform.WindowsEditor;
		AdsManagerScript ads = new AdsManagerScript();
		AnalyticsSDKScript analytics = new AnalyticsSDKScript();
		InternalSDKManagerScript device = new InternalSDKManagerScript();
		ads.SetGameObjectName("AdsListener");
		ads.SetPosition((int)AdType.BANNER, 1);
		ads.RemoveAd((int)AdType.BANNER);
		analytics.StartSession(1);
		analytics.StartAllSessions();
		analytics.SendEvent("play", "level_1");
		analytics.SendEvent("progress", "complete", "level_1", 1);
		analytics.SendScreenEvent("MainMenu");
		analytics.SetDebugMode(false);
		analytics.EndSession();
		device.setGameObjectNameForInternal("DeviceListener");
		device.popAlertDialog("Hello");
		device.makeToast("Saved");
		device.saveToAlbum(new byte[] { 1 }, 1, "album");
		device.refreshDCIM("album");
		device.sendEmail("Score", "1200");
		device.sendEmailAndFilePic("Score", "Look", "shot.png");
		device.rateUs();
		device.showMoreGames();
		device.doNewsBlast();
		device.endSession();
		Assert.False(ads.ShowAd((int)AdType.BANNER));
		Vector2 size = ads.GetBannerSize();
		Assert.Equal((0f, 0f), (size.x, size.y));
		// The off-device default here is true, so the SetDebugMode(false) above does not show in
		// it.
		Assert.True(analytics.GetDebugMode());
		Assert.False(device.checkNetworkAvailable());
		Assert.False(device.isTablet());
		Assert.Equal(0.0f, device.densityScale());
		// The path default is an empty string, not null.
		Assert.Equal("", device.getSDCardPath());
		Assert.Equal(0, device.listAssetFiles("assets"));
		// Not one line was printed, so none of the calls reached a manager.
		Assert.Empty(nativeCalls());
	}
}
