// Stand-in for the AdMob ads plug-in: shows no ad, only writes that one was asked for.
public class AdmobAd {
	public static AdmobAd Instance() => new();
	public void LoadInterstitialAd(bool show) => Console.WriteLine("Interstitial ad asked for");
}
