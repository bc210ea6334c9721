using UnityEngine;

public class TalkingDataScript : MonoBehaviour {

	public string productId;

	static TalkingDataScript Instance;

	bool canDestroy = false;

	void Awake()
	{
		// Later copies, for example from a reloaded scene, destroy themselves and keep canDestroy
		// false, so only the first instance starts or ends the session.
		if (Instance != null) 
		{
			canDestroy = false;
			Destroy (gameObject);
			return;
		}

		Instance = this;
		DontDestroyOnLoad(gameObject);

		canDestroy = true;
	}

	//启动接口，启动游戏时调用
	void Start(){

		if (canDestroy)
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
		if (canDestroy)
		{
			TalkingDataGA.OnEnd ();
			Debug.Log ("onDestroy");
		}
	}
}
