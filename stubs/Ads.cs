// Stand-in for the two AdMob plug-ins' banner and interstitial calls: no ad is fetched, each call
// only writes to the log that the ad was shown.
using Stubs;

public static class AdmobVNTIS
{
    public static void _showBanner()
    {
        Log.Write("banner AdmobVNTIS");
    }
}

public static class AdmobVNTIS_Interstitial
{
    public static void _showInterstitialImmediately()
    {
        Log.Write("interstitial AdmobVNTIS");
    }
}

public static class AdmobMIRETRA
{
    public static void _showBanner()
    {
        Log.Write("banner AdmobMIRETRA");
    }
}

public static class AdmobMIRETRA_Interstitial
{
    public static void _showInterstitialImmediately()
    {
        Log.Write("interstitial AdmobMIRETRA");
    }
}
