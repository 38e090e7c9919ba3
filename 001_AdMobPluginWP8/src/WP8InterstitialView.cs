using System;

namespace AdMobPluginWP8
{
	public class WP8InterstitialView
	{
		public static event Action<string> AdViewDidReceiveAd;
		
		public static event Action<string> AdViewDidFailToReceiveAd;
		
		private bool isLoadedValue;

		public bool IsLoaded {
			get {
                return this.isLoadedValue;
            }
            set {
                this.isLoadedValue = value;
            }
		}

		#region InterstitialView callback handlers

		public void CreateInterstitialView (string publisherId)
		{
		}

		public void RequestAd ()
		{
		}

		public void ShowInterstitial ()
		{
		}

		public void DestroyInterstitial ()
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
