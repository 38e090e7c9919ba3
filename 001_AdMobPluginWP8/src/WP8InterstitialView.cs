/*
 * Wraps one GoogleAds interstitial, forwarding load results to static events and tracking
 * readiness in IsLoaded. A received ad sets the flag, showing or destroying clears it, and a
 * failure leaves it unchanged. Settings gathered in the request apply to each later RequestAd,
 * which needs CreateInterstitialView to have run first.
 */
using System;
using GoogleAds;

namespace AdMobPluginWP8
{
	public class WP8InterstitialView
	{
		public static event Action<string> AdViewDidReceiveAd;
		
		public static event Action<string> AdViewDidFailToReceiveAd;
		
		private bool isLoadedValue;

		private InterstitialAd interstitialAd;

		private AdRequest request = new AdRequest ();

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
			interstitialAd = new InterstitialAd { AdUnitID = publisherId };
			interstitialAd.ReceivedAd += () => {
				IsLoaded = true;
				AdViewDidReceiveAd?.Invoke (publisherId);
			};
			interstitialAd.FailedToReceiveAd += reason => AdViewDidFailToReceiveAd?.Invoke (reason);
		}

		public void RequestAd ()
		{
			interstitialAd.LoadAd (request);
		}

		public void ShowInterstitial ()
		{
			// Cleared before showing so IsLoaded stays false until the next ReceivedAd.
			IsLoaded = false;
			interstitialAd.ShowAd ();
		}

		public void DestroyInterstitial ()
		{
			IsLoaded = false;
			interstitialAd = null;
		}

		public void AddKeyword (string keyword)
		{
			request.Keywords.Add (keyword);
		}

		public void AddExtra (string key, string value)
		{
			// Assigning through the indexer replaces any value already stored under the same key.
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
