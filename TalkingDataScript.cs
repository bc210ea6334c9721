using UnityEngine;

public class TalkingDataScript : MonoBehaviour {

	public string productId;

	static TalkingDataScript Instance;

	bool canDestory = false;

	void Awake()
	{
		// Later copies, for example from a reloaded scene, destroy themselves and keep canDestory
		// false, so only the first instance starts or ends the session.
		if (Instance != null) 
		{
			canDestory = false;
			Destroy (gameObject);
			return;
		}

		Instance = this;
		DontDestroyOnLoad(gameObject);

		canDestory = true;
	}

	//启动接口，启动游戏时调用
	void Start(){

		if (canDestory)
		{
			Debug.Log ("start...!!!!!!!!!!");
			TalkingDataGA.OnStart(productId,"Google");

			//设置用户账户
			TDGAAccount.SetAccount(TalkingDataGA.GetDeviceId());
		}

	}

	/// <summary>
	/// Runs for discarded copies too, so the flag stops them from ending the live session.
	/// </summary>
	void OnDestroy()
	{
		if (canDestory)
		{
			TalkingDataGA.OnEnd ();
			Debug.Log ("onDestroy");
		}
	}
}
