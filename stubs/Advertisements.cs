// Stand-in for Unity Ads (UnityEngine.Advertisements), which can't be had here: one ad is ready at
// start, and showing it writes a line and uses it up. No network.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool ready = true;

		public static bool IsReady()
		{
			return ready;
		}

		public static void Show()
		{
			Console.WriteLine("Advertisement shown");
			ready = false;
		}
	}
}
