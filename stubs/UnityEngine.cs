// Stand-in for the Unity engine and the game's Android activity with its ad services, which are not rebuilt here.
// No activity runs: each call on it is printed and kept in Calls; Call<T> answers from Answers, which only a test sets.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class RectTransform
	{
	}

	public enum ScreenOrientation
	{
	}

	public static class Time
	{
		/// <summary>
		/// A writable field here, so callers can set frame time; in Unity deltaTime is read-only.
		/// </summary>
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void LogFormat(string format, params object[] args)
		{
			Console.WriteLine(format, args);
		}
	}

	public class AndroidJavaObject
	{
		public static List<string> Calls = new List<string>();
		public static Dictionary<string, object> Answers = new Dictionary<string, object>();

		public T GetStatic<T>(string fieldName)
		{
			return (T)(object)new AndroidJavaObject();
		}

		public void Call(string methodName, params object[] args)
		{
			Console.WriteLine("activity: " + methodName);
			Calls.Add(methodName);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			object answer;
			return Answers.TryGetValue(methodName, out answer) ? (T)answer : default(T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
		}
	}
}
