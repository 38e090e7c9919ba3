using System;

namespace AdMobPluginWP8
{
	public class WP8BannerView
	{
		public static event Action<object, int> AdViewBannerCreated;
		
		public static event Action AdViewShowBanner;
		
		public static event Action AdViewHideBanner;
		
		public static event Action AdViewDestroyBanner;
		
		public static event Action AdViewDidReceiveAd;
		
		public static event Action<string> AdViewDidFailToReceiveAd;
		
		public static event Action willDismissOverlayCallback;
		
		public static event Action willLeaveCallback;
		
		public static event Action willShowOverlayCallback;

		#region BannerView callback handlers

		public void CreateBannerView (string publisherId, float width, float height, int adPosition)
		{
		}

		public void CreateSmartBannerView (string publisherId, int adPosition)
		{
		}

		public void RequestAd ()
		{
		}

		public void ShowBanner ()
		{
		}

		public void HideBanner ()
		{
		}

		public void DestroyBanner ()
		{
		}

		public void AddKeyword (string keyword)
		{
		}

		public void AddExtra (string key, string value)
		{
		}

		public void SetGender (int gender)
		{
		}

		public void SetBirthday (DateTime birthday)
		{
		}

		public void ForceTest ()
		{
		}

		#endregion
	}
}
