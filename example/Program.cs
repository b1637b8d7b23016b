// Plays a game's part: sets the platform named by its one argument (none: the editor), then goes
// through every job in the order a game would and prints each value that comes back.
using System;
using UnityEngine;
using com.taltanor.sdk;

// With no argument Application.platform keeps its default, WindowsEditor; a name that is no
// RuntimePlatform member, case included, makes Enum.Parse throw ArgumentException.
if (args.Length > 0)
	Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
Console.WriteLine("platform: " + Application.platform);
// Only Android and iPhone count as a device; just the in-app purchase and more-games calls below
// are gated on this, while ads, analytics and device utilities run on every platform.
bool onDevice = Application.platform == RuntimePlatform.Android ||
	Application.platform == RuntimePlatform.IPhonePlayer;

// The cross-promotion server's list, with a doubled and a trailing comma.
MoregamesManager.iconsPath = "icons/racer.png,,icons/puzzle.png,";
// These static fields are what the more-games manager hands back, so they are set before
// moreGames.refresh() below; getIconsPath drops the empty pieces of the list above, printing just
// the racer and puzzle paths.
MoregamesManager.buttonImagePath = "images/button.png";
MoregamesManager.defaultAppIconPath = "images/default_icon.png";
MoregamesManager.firstAppIconPath = "icons/racer.png";
MoregamesManager.smallButtonImagePath = "images/button_small.png";

AdsManagerScript ads = new AdsManagerScript();
ads.SetGameObjectName("AdsListener");
// On the editor the tests expect false from ShowAd and a 0 x 0 size; on Android the banner is
// still shown when its size is read, giving 320 x 50.
Console.WriteLine("ShowAd(BANNER): " + ads.ShowAd((int)AdType.BANNER));
Console.WriteLine("ShowAd(1): " + ads.ShowAd(1));
ads.SetPosition((int)AdType.BANNER, 1);
Vector2 bannerSize = ads.GetBannerSize();
Console.WriteLine("GetBannerSize: " + bannerSize.x + " x " + bannerSize.y);
ads.RemoveAd(1);
ads.RemoveAd((int)AdType.BANNER);

AnalyticsSDKScript analytics = new AnalyticsSDKScript();
analytics.SetDebugMode(true);
Console.WriteLine("GetDebugMode: " + analytics.GetDebugMode());
analytics.StartSession(1);
analytics.StartAllSessions();
analytics.SendScreenEvent("MainMenu");
analytics.SendEvent("play", "level_1");
analytics.SendEvent("progress", "complete", "level_1", 1200L);

if (onDevice)
{
	// The analytics listener is named through the adapter directly; nothing above names it.
	TALTANORAnalyticsAdapter.getInstance().setGameObjName("AnalyticsListener");

	TALTANORIapAdapter iap = TALTANORIapAdapter.getInstance();
	iap.setGameObjectName("StoreListener");
	// query and restore reach one native method, with true and false; each answer reports nothing
	// paid.
	iap.query();
	iap.restore();
	iap.purchase("coins_100", "inapp");
	iap.purchase("remove_ads", "inapp");

	TALTANORMoreGamesAdapter moreGames = TALTANORMoreGamesAdapter.getInstance();
	moreGames.setGameObjectName("MoreGamesListener");
	moreGames.refresh();
	Console.WriteLine("getIconsPath: [" + string.Join(", ", moreGames.getIconsPath()) + "]");
	Console.WriteLine("getButtonImagePath: " + moreGames.getButtonImagePath());
	Console.WriteLine("getDefaultAppIconPath: " + moreGames.getDefaultAppIconPath());
	Console.WriteLine("getFirstAppIconPath: " + moreGames.getFirstAppIconPath());
	Console.WriteLine("getSmallButtonImagePath: " + moreGames.getSmallButtonImagePath());
	// With no argument show passes animation 2, as the MoreGames test expects.
	moreGames.show();
}

InternalSDKManagerScript device = new InternalSDKManagerScript();
device.setGameObjectNameForInternal("DeviceListener");
device.popAlertDialog("Welcome back!");
device.makeToast("Level saved");
Console.WriteLine("checkNetworkAvailable: " + device.checkNetworkAvailable());
Console.WriteLine("isTablet: " + device.isTablet());
Console.WriteLine("densityScale: " + device.densityScale());
string sdcard = device.getSDCardPath();
Console.WriteLine("getSDCardPath: \"" + sdcard + "\"");

byte[] image = { 0x89, 0x50, 0x4E, 0x47 };
device.saveToAlbum(image, image.Length, sdcard);
device.refreshDCIM(sdcard);
// On a device platform the count includes the image saved just above, since it lands in the same
// folder.
Console.WriteLine("listAssetFiles: " + device.listAssetFiles(sdcard));
device.sendEmail("My score", "I scored 1200!");
device.sendEmailAndFilePic("My score", "Look at this!", "screenshot.png");
device.rateUs();
device.showMoreGames();
device.doNewsBlast();
// The device session and the analytics session are ended by separate managers, one call each.
device.endSession();
analytics.EndSession();
