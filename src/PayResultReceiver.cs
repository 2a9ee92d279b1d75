using UnityEngine;

/// <summary>
/// The Java side answers a purchase by message to the object of this name, calling OnPayResult
/// with "success" or the channel's failure code.
/// </summary>
public class PayResultReceiver : MonoBehaviour
{
	public void OnPayResult(string result)
	{
		if (Payment.VAL_RESULT_SUCCESS.Equals(result))
		{
			Payment.CallPayResult(true, 0);
		}
		else
		{
			Payment.CallPayResult(false, Payment.PayPlugin.HandleFailedCode(result));
		}
	}
}
