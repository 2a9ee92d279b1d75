using UnityEngine;

/// <summary>
/// Asks the carrier's Wi-Fi passport on the RIA channels before a purchase. The Java side answers
/// by message to this object, calling OnWIFIPassport with "success" or a failure.
/// </summary>
public class RIA : MonoBehaviour
{
	private Constant.VoidVoidDelegate delOk;

	private Constant.VoidVoidDelegate delFail;

	public static RIA instance
	{
		get
		{
			return Utils.GetKeptComponent<RIA>();
		}
	}

	public void RequestWIFIPassport(Constant.VoidVoidDelegate onOk, Constant.VoidVoidDelegate onFail)
	{
		this.delOk = onOk;
		this.delFail = onFail;
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("requestWIFIPassport", gameObject.name, "OnWIFIPassport");
	}

	public void OnWIFIPassport(string result)
	{
		if (Payment.VAL_RESULT_SUCCESS.Equals(result))
		{
			this.delOk();
		}
		else
		{
			this.delFail();
		}
	}
}
