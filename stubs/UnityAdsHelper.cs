// Stand-in for the ads service's helper: an ad is always ready.
namespace UnityEngine.Advertisements
{
public static class UnityAdsHelper
{
public static bool IsReady()
{
return true;
}

public static void ShowAd()
{
System.Console.WriteLine("Ad shown");
}
}
}
