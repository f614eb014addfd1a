// Stand-in for the engine's ad service (namespace UnityEngine.Advertisements). No ad network is
// reached: initialising makes an ad ready at once, and each ad shown is written out and counted.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isInitialized { get; private set; }
		public static int shownCount { get; private set; }

		public static void Initialize(string gameId, bool testMode) => isInitialized = true;
		public static bool isReady() => isInitialized;

		public static void Show() {
			shownCount++;
			EngineHost.Write("Advertisement.Show");
		}

		internal static void Reset() {
			isInitialized = false;
			shownCount = 0;
		}
	}
}
