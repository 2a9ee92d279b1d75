// Stand-in for small Unity engine classes: Screen, SleepTimeout, Debug, GUIContent, TextEditor and the attributes src uses.
using System;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message == null ? "Null" : message.ToString()); }
	}

	public class GUIContent
	{
		public string text;

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public class TextEditor
	{
		public GUIContent content = new GUIContent("");

		// The copied text; there is no system clipboard here.
		public static string clipboard = "";

		public void OnFocus() { }
		public void Copy() { clipboard = content.text; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}
}
