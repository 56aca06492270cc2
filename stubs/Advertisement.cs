// Stand-in for the engine's ad service: it serves no ads. It is unsupported unless set, as on a desktop.
using System;

namespace UnityEngine.Advertisements {

public static class Advertisement {
	public static bool isSupported;
	public static bool allowPrecache;
	public static bool isInitialized;
	public static string gameId;
	public static bool testMode;

	public static void Initialize(string appId, bool testMode) {
		gameId = appId;
		Advertisement.testMode = testMode;
		isInitialized = true;
		Console.WriteLine("Ads initialized for " + appId + ", test mode " + testMode);
	}
}
}
