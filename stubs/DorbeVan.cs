// Stand-in for the DorbeVan ad plug-in: ads are not rebuilt here, so each call only prints which
// ad would show.
using System;

public static class DorbeVan
{
	public enum TeldetixAdPostion { Top, Bottom }

	public static void ShowUnityAd () { Console.WriteLine ("DorbeVan: video ad shown"); }

	public static void ShowInterstitial () { Console.WriteLine ("DorbeVan: interstitial ad shown"); }

	public static void ShowAddBanner (TeldetixAdPostion position) { Console.WriteLine ("DorbeVan: banner ad shown at " + position); }
}
