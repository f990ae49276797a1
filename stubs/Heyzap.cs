// Plain stand-in for the Heyzap ad SDK: each call writes one line naming it; no ad network is reached.
using System;
namespace Heyzap {
	public static class HeyzapAds {
		public const int FLAG_NO_OPTIONS=0;
		public static void Start(string id,int flags){ Console.WriteLine("HeyzapAds.Start "+id); }
		public static void ShowMediationTestSuite(){ Console.WriteLine("HeyzapAds.ShowMediationTestSuite"); }
	}
	public static class HZVideoAd {
		public static void Fetch(){ Console.WriteLine("HZVideoAd.Fetch"); }
		public static void Show(){ Console.WriteLine("HZVideoAd.Show"); }
	}
	public static class HZInterstitialAd {
		public static void Show(){ Console.WriteLine("HZInterstitialAd.Show"); }
	}
}
