/*
 * Wraps Unity Ads for a scene object: Start initializes the SDK with the game id when the platform
 * supports ads, then callers check readiness and show a plain video or the "rewardedVideo"
 * placement. Rewarded results reach the caller through OpUnityAdsCallback.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class OpUnityAds : MonoBehaviour 
{
	public delegate void OpUnityAdsCallback(bool bSuccess, string msg);

	[System.NonSerialized]
	private static bool isTest = false;

	private static string gameId = "YOUR_UNITY_ADS_GAME_ID";

	void Start () {
		if(Advertisement.isSupported) {
			Advertisement.Initialize(gameId, isTest);
		}
	}

	public bool ShowVideoAd(){
		if (Advertisement.IsReady ()) {
			Advertisement.Show ("video");
			return true;
		}
		return false;

	}

	public bool IsVideoAdReady(){
		return Advertisement.IsReady ();
	}

	public bool ShowRewardVideo (OpUnityAdsCallback callback)
	{
		if (Advertisement.IsReady ("rewardedVideo")) {
			ShowOptions options = new ShowOptions {
				resultCallback = delegate(ShowResult result) {
					// Only Finished counts as success; Skipped and Failed both give false, and msg
					// holds the enum name, such as "Skipped".
					bool bSuccess = result == ShowResult.Finished ;
					string msg = result.ToString ();
					if (callback != null)
						callback.Invoke (bSuccess, msg);
				}
			};
			Advertisement.Show ("rewardedVideo", options);

			// True only means the ad was shown; its outcome arrives later through the callback.
			return true;
		}
		return false;
	}

	public bool IsRewardVideoReady(){
		return Advertisement.IsReady ("rewardedVideo");
	}

	private void HandleShowResult(ShowResult result) {
		switch (result) {
		case ShowResult.Finished:

			break;
		case ShowResult.Skipped:

			break;
		case ShowResult.Failed:

			break;
		}
	}
		
}
