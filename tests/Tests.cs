/*
 * Exercises the file helpers, the ad wrapper and the analytics script through the stub engine and
 * stub services. The file test round-trips text and bytes in the persistent data folder, the ad
 * test answers the stub's console prompt, and the analytics test reads what the stubs print.
 */
using System;
using System.IO;
using GGUnityUtilWP;
using UnityEngine;
using Xunit;

// One class, so the tests that swap the console run one at a time.
public class Tests
{
	[Fact]
	public void FileIsSavedReplacedAndLoaded() {
		// A new GUID name means the file cannot exist yet, so the first two asserts hold on every
		// run.
		string name = Guid.NewGuid() + ".txt";
		Assert.False(GGFileIOWP.FileExists(name));
		Assert.Throws<FileNotFoundException>(() => GGFileIOWP.Read(name));
		GGFileIOWP.Write(name, "old");
		// The second write must replace the first, so reading gives "new" and not "oldnew".
		GGFileIOWP.Write(name, "new");
		Assert.True(GGFileIOWP.FileExists(name));
		Assert.Equal("new", GGFileIOWP.ReadText(name));
		GGFileIOWP.Write(name, new byte[] { 0, 255 });
		Assert.Equal(new byte[] { 0, 255 }, GGFileIOWP.Read(name));
		string path = Application.persistentDataPath + "/" + name;
		Assert.Equal(File.GetLastWriteTimeUtc(path), GGFileIOWP.LastWriteTimeUTC(name));
		File.Delete(path);
	}

	[Fact]
	public void RewardedVideoReportsHowItEnded() {
		OpUnityAds ads = new GameObject().AddComponent<OpUnityAds>();
		(bool, string) got = (false, null);
		OpUnityAds.OpUnityAdsCallback callback = (bSuccess, msg) => got = (bSuccess, msg);
		// Before Start the call must fail and never call back.
		Assert.False(ads.ShowRewardVideo(callback));
		Assert.Null(got.Item2);
		ads.gameObject.SendMessage("Start");
		Assert.True(ads.ShowVideoAd());
		// The stub reads one console line per show, so these two lines answer the next two calls
		// in order.
		Console.SetIn(new StringReader("Finished\nSkipped\n"));
		Assert.True(ads.ShowRewardVideo(callback));
		Assert.Equal((true, "Finished"), got);
		ads.ShowRewardVideo(callback);
		Assert.Equal((false, "Skipped"), got);
	}

	[Fact]
	public void OnlyTheFirstCopyStartsAndEndsTheSession() {
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		GameObject first = new GameObject();
		first.AddComponent<TalkingDataScript>().productId = "game";
		GameObject second = new GameObject();
		second.AddComponent<TalkingDataScript>().productId = "other";
		first.SendMessage("Start");
		second.SendMessage("Start");
		UnityEngine.Object.Destroy(second);
		UnityEngine.Object.Destroy(first);
		// The second copy, started and destroyed first, must print nothing.
		Assert.Equal("start...!!!!!!!!!!\nTalkingData session started: game on Google\nTalkingData account: " + TalkingDataGA.GetDeviceId() + "\nTalkingData session ended\nonDestroy\n", log.ToString());
	}
}
