// Answers for the engine: creates the scripts' objects, sends Start, calls them as a game would and destroys them on quit.
using GGUnityUtilWP;
using UnityEngine;

GameObject game = new GameObject();
game.AddComponent<TalkingDataScript>().productId = args[0];
OpUnityAds ads = game.AddComponent<OpUnityAds>();
GameObject reloaded = new GameObject();
reloaded.AddComponent<TalkingDataScript>().productId = args[0];
game.SendMessage("Start");
reloaded.SendMessage("Start");

Debug.Log("ShowVideoAd: " + ads.ShowVideoAd());
ads.ShowRewardVideo((bSuccess, msg) => Debug.Log("Rewarded video: " + bSuccess + " " + msg));

GGFileIOWP.Write(args[1], args[2]);
Debug.Log("Exists: " + GGFileIOWP.FileExists(args[1]));
Debug.Log("Read: " + GGFileIOWP.ReadText(args[1]));
Debug.Log("Last write (UTC): " + GGFileIOWP.LastWriteTimeUTC(args[1]));

Object.Destroy(reloaded);
Object.Destroy(game);
