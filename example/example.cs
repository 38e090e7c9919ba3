/*
 * Requests a banner ad, signs in to Facebook and registers for push notifications, printing what
 * each reports to the console.
 */
#:project ../Plugins.csproj
using AdMobPluginWP8;
using FacebookWindows8;
using PushServiceWP8;

WP8BannerView.AdViewDidReceiveAd += () => Console.WriteLine ("Banner: ad received");
var banner = new WP8BannerView ();
banner.CreateBannerView ("ca-app-pub-example", 320, 50, 0);
banner.RequestAd ();

FacebookWin8.Init ("example-app");
FacebookWin8.Login ("email");
Console.WriteLine ("Facebook: access token " + FacebookWin8.AccessToken);

// Because of using var, the service is disposed when the program ends.
using var push = new PushService ();
push.RegisterForRemoteNotifications ("example", (response, _) => Console.WriteLine ("Push: channel " + response), (_, _) => { });
