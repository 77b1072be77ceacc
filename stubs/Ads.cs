// Stands in for the StartApp and LeadBolt ad SDKs: shows no ad, prints what was asked.
using System;

public static class StartAppWrapper {
	public static void loadAd () { Console.WriteLine ("StartApp: load ad"); }
	public static void showAd () { Console.WriteLine ("StartApp: show ad"); }
}

public static class LeadBoltAds {
	public static void initialize () { Console.WriteLine ("LeadBolt: initialize"); }
	public static void loadModuleToCache () { Console.WriteLine ("LeadBolt: cache module"); }
	public static void loadModule () { Console.WriteLine ("LeadBolt: show module"); }
}
