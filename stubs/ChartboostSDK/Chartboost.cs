// Stand-in for the Chartboost ad SDK: no ad network can be reached here, so no ad is shown; each interstitial asked for is recorded.
using System.Collections.Generic;

namespace ChartboostSDK
{
	public sealed class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation();
	}

	public static class Chartboost
	{
		/// <summary>The locations of the interstitials asked for, in order.</summary>
		public static readonly List<CBLocation> interstitials = new List<CBLocation>();

		public static void CreateWithAppId(string appId, string appSignature) { }

		public static void showInterstitial(CBLocation location) { interstitials.Add(location); }
	}
}
