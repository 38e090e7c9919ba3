/*
 * Checks the push, ad and Facebook wrappers through the platform classes they drive, reading
 * results from public fields such as tile data, ad requests and login flags.
 */
#:package xunit.v3@3.2.2
#:project ../Plugins.csproj
using AdMobPluginWP8;
using FacebookWindows8;
using GoogleAds;
using Microsoft.Phone.Notification;
using Microsoft.Phone.Shell;
using PushServiceWP8;
using Xunit;

public class Tests
{
	[Fact]
	public void PushDeliversToastsUntilDisposedAndUpdatesTile ()
	{
		var push = new PushService ();
		Uri address = null;
		var received = 0;
		// The success callback turns the response into the channel address that Send needs, and
		// the second callback counts the toasts delivered.
		push.RegisterForRemoteNotifications ("game", (response, _) => address = new Uri ((string)response), (_, _) => received++);
		HttpNotificationChannel.Send (address, new ());
		push.Dispose ();
		// This toast is sent after Dispose, so the test expects it not to be counted and received
		// stays at 1.
		HttpNotificationChannel.Send (address, new ());
		Assert.Equal (1, received);
		push.UpdateTile (3, "Game", "Back");
		Assert.Equal (3, ShellTile.ActiveTiles [0].Data.Count);
	}

	[Fact]
	public void BannerRequestHoldsKeyword ()
	{
		AdView view = null;
		// The static event hands over the AdView the wrapper builds, so the test can inspect its
		// request.
		WP8BannerView.AdViewBannerCreated += (created, _) => view = (AdView)created;
		var banner = new WP8BannerView ();
		banner.AddKeyword ("games");
		banner.CreateBannerView ("unit", 320, 50, 0);
		banner.RequestAd ();
		Assert.Equal (["games"], view.Request.Keywords);
	}

	[Fact]
	public void InterstitialIsLoadedUntilShown ()
	{
		var ad = new WP8InterstitialView ();
		ad.CreateInterstitialView ("unit");
		ad.RequestAd ();
		Assert.True (ad.IsLoaded);
		ad.ShowInterstitial ();
		Assert.False (ad.IsLoaded);
	}

	[Fact]
	public void SessionOutlivesRestartUntilLogout ()
	{
		FacebookWin8.Init ("app");
		FacebookWin8.Login ("email");
		FacebookWin8.Init ("app");
		Assert.True (FacebookWin8.IsLoggedIn);
		FacebookWin8.Logout ();
		FacebookWin8.Init ("app");
		Assert.False (FacebookWin8.IsLoggedIn);
		// With Cancel set, the broker returns an empty string, and the login must not stay in
		// progress.
		Windows.Security.Authentication.Web.WebAuthenticationBroker.Cancel = true;
		FacebookWin8.Login ("email");
		Assert.False (FacebookWin8.LoggingIn);
	}
}
