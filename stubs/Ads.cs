// Stand-in for the AppLovin, AdMob and Google Analytics services: no network, each call prints what it was asked.
using System;

public class AppLovin {
	public static bool preloaded;
	public static bool HasPreloadedInterstitial() {
		return preloaded;
	}
	public static void ShowInterstitial() {
		Console.WriteLine("AppLovin: show interstitial");
	}
}

public class AdmobAd {
	public static AdmobAd Instance() {
		return new AdmobAd();
	}
	public void Init(string adUnitId) {
		Console.WriteLine("AdMob: init " + adUnitId);
	}
	public void LoadInterstitialAd() {
		Console.WriteLine("AdMob: load interstitial");
	}
}

public class Analytics {
	public static Analytics gua = new Analytics();
	public void sendEventHit(string category, string action, string label, int value) {
		Console.WriteLine("Analytics: " + category + ", " + action);
	}
}
