// Stand-in for the Unity Ads service: plays no ad; how the viewer ended one is read from the console.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		public static bool isSupported {
			get { return true; }
		}

		public static void Initialize(string gameId, bool testMode) {
			initialized = true;
			Console.WriteLine("Ads initialised for " + gameId + ", test mode " + testMode);
		}

		/// <summary>
		/// Ignores the placement and is true once Initialize ran, whereas Unity Ads reports that
		/// placement's own readiness.
		/// </summary>
		public static bool IsReady(string placementId = null) {
			return initialized;
		}

		public static void Show(string placementId, ShowOptions options = null) {
			Console.WriteLine("Ad shown: " + placementId);
			if (options != null && options.resultCallback != null) {
				Console.WriteLine("How did the viewer end it (Finished, Skipped or Failed)?");
				string line = Console.ReadLine();
				options.resultCallback(line == "Finished" ? ShowResult.Finished : line == "Skipped" ? ShowResult.Skipped : ShowResult.Failed);
			}
		}
	}
}
