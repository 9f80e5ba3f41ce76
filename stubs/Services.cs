// Stand-ins for the ad and analytics plugins (AdMob, Vungle, Google Universal Analytics): they show
// and send nothing, and write one line to the log saying what was asked of them.
using UnityEngine;

namespace AdmobAdLib
{
    // The plugin's namespace, which Gem_script names.
    internal static class Namespace { }
}

public class AdmobAd
{
    static readonly AdmobAd instance = new AdmobAd();

    public static AdmobAd Instance() => instance;
    public void Init(string adUnitId) => Debug.Log("AdmobAd: init " + adUnitId);
    public void LoadInterstitialAd() => Debug.Log("AdmobAd: interstitial ad asked for");
}

public class VungleAd
{
    static readonly VungleAd instance = new VungleAd();

    public static VungleAd Instance() => instance;
    public void PlayInterstitialAd() => Debug.Log("VungleAd: interstitial video asked for");
}

public class Analytics
{
    public static readonly Analytics gua = new Analytics();

    public void sendEventHit(string category, string action, string label, int value) =>
        Debug.Log($"Analytics: event {category} / {action} / {label} / {value}");
}
