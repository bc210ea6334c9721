// Stand-in for the TalkingData analytics SDK: sends nothing, prints each call on the console.
using System;
using System.Security.Cryptography;
using System.Text;

public static class TalkingDataGA
{
	public static void OnStart(string appId, string channelId) {
		Console.WriteLine("TalkingData session started: " + appId + " on " + channelId);
	}

	public static void OnEnd() {
		Console.WriteLine("TalkingData session ended");
	}

	public static string GetDeviceId() {
		return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName)));
	}
}

public static class TDGAAccount
{
	public static void SetAccount(string accountId) {
		Console.WriteLine("TalkingData account: " + accountId);
	}
}
