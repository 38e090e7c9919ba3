// Stands in for the AdMob SDK: it reaches no ad server and has no user to tap an ad.
using System;
using System.Collections.Generic;

namespace GoogleAds
{
	public class AdRequest
	{
		public List<string> Keywords = new ();
		public Dictionary<string, string> Extras = new ();
		public int Gender;
		public DateTime? Birthday;
		public bool ForceTesting;
	}

	public class AdView
	{
		public string AdUnitID;
		public float Width, Height;
		public AdRequest Request;
		public event Action ReceivedAd, ShowingOverlay, DismissingOverlay, LeavingApplication;
		public event Action<string> FailedToReceiveAd;

		public void LoadAd (AdRequest request)
		{
			Request = request;
			if (string.IsNullOrEmpty (AdUnitID))
				FailedToReceiveAd?.Invoke ("No ad unit ID");
			else
				ReceivedAd?.Invoke ();
		}
	}

	public class InterstitialAd : AdView
	{
		/// <summary>
		/// Empty here; the SDK shows the ad full screen.
		/// </summary>
		public void ShowAd ()
		{
		}
	}
}
