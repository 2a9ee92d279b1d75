// Stand-in for the device's billing service, reached through the current activity (Java side):
// purchase answers by UnitySendMessage to the game's receiver object, unpaid unless a test set AnswerPaid;
// restoreOrder restores nothing; the activity's other calls answer nothing.
namespace UnityEngine
{
	public static class Billing
	{
		/// <summary>Set only by a test: purchases then answer paid.</summary>
		public static bool AnswerPaid;

		/// <summary>The object and method the Java side sends the result to.</summary>
		public const string Receiver = "PayResultReceiver";
		public const string ReceiverMethod = "OnPayResult";

		/// <summary>The paid answer; the unpaid one is billing response 1, the player did not pay.</summary>
		public const string Paid = "success";
		public const string Unpaid = "1";

		static readonly AndroidJavaObject activity = new AndroidJavaObject("android.app.Activity");

		internal static T GetStatic<T>(string fieldName)
		{
			return fieldName == "currentActivity" ? (T)(object)activity : default(T);
		}

		internal static void Call(AndroidJavaObject target, string methodName)
		{
			if (target == activity && methodName == "purchase")
				GameObject.Find(Receiver)?.SendMessage(ReceiverMethod, AnswerPaid ? Paid : Unpaid);
		}
	}
}
