/*
 * Wraps a single GoogleAds banner view for a host that owns its layout. Creating the view hooks
 * its load and overlay events onto static events, while show, hide and destroy only raise static
 * events and leave placement and visibility to subscribers. One request object collects keywords,
 * extras and targeting, and every load reuses it. CreateBannerView or CreateSmartBannerView must
 * run before RequestAd.
 */
using System;
using GoogleAds;

namespace AdMobPluginWP8
{
	public class WP8BannerView
	{
		/// <summary>
		/// Static, so subscribers hear from every instance; the int carries the adPosition given at
		/// creation.
		/// </summary>
		public static event Action<object, int> AdViewBannerCreated;
		
		public static event Action AdViewShowBanner;
		
		public static event Action AdViewHideBanner;
		
		public static event Action AdViewDestroyBanner;
		
		public static event Action AdViewDidReceiveAd;
		
		public static event Action<string> AdViewDidFailToReceiveAd;
		
		public static event Action willDismissOverlayCallback;
		
		public static event Action willLeaveCallback;
		
		public static event Action willShowOverlayCallback;

		private AdView bannerView;

		private AdRequest request = new AdRequest ();

		#region BannerView callback handlers

		public void CreateBannerView (string publisherId, float width, float height, int adPosition)
		{
			bannerView = new AdView { AdUnitID = publisherId, Width = width, Height = height };
			bannerView.ReceivedAd += () => AdViewDidReceiveAd?.Invoke ();
			bannerView.FailedToReceiveAd += reason => AdViewDidFailToReceiveAd?.Invoke (reason);
			bannerView.ShowingOverlay += () => willShowOverlayCallback?.Invoke ();
			bannerView.DismissingOverlay += () => willDismissOverlayCallback?.Invoke ();
			bannerView.LeavingApplication += () => willLeaveCallback?.Invoke ();
			// Raised last, once all handlers are attached, passing the view itself for the host to
			// place.
			AdViewBannerCreated?.Invoke (bannerView, adPosition);
		}

		public void CreateSmartBannerView (string publisherId, int adPosition)
		{
			// NaN is Auto: full screen width
			CreateBannerView (publisherId, float.NaN, float.NaN, adPosition);
		}

		public void RequestAd ()
		{
			bannerView.LoadAd (request);
		}

		public void ShowBanner ()
		{
			AdViewShowBanner?.Invoke ();
		}

		public void HideBanner ()
		{
			AdViewHideBanner?.Invoke ();
		}

		public void DestroyBanner ()
		{
			// Subscribers are told before the field is cleared; RequestAd then throws until a view
			// is created again.
			AdViewDestroyBanner?.Invoke ();
			bannerView = null;
		}

		public void AddKeyword (string keyword)
		{
			request.Keywords.Add (keyword);
		}

		public void AddExtra (string key, string value)
		{
			request.Extras [key] = value;
		}

		public void SetGender (int gender)
		{
			request.Gender = gender;
		}

		public void SetBirthday (DateTime birthday)
		{
			request.Birthday = birthday;
		}

		public void ForceTest ()
		{
			request.ForceTesting = true;
		}

		#endregion
	}
}
