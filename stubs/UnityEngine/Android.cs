// Stand-in for the Unity engine's Java bridge (AndroidJavaObject, AndroidJavaClass): no Java side here,
// every call answers the default value but the current activity's billing (Billing.cs).
namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public readonly string className;

		public AndroidJavaObject(string className, params object[] args)
		{
			this.className = className;
		}

		public void Call(string methodName, params object[] args) { Billing.Call(this, methodName); }
		public T Call<T>(string methodName, params object[] args) { return default(T); }
		public void CallStatic(string methodName, params object[] args) { }
		public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
		public T Get<T>(string fieldName) { return default(T); }
		public T GetStatic<T>(string fieldName) { return Billing.GetStatic<T>(fieldName); }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
