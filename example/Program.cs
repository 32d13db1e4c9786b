// The example: does the Unity player's part, creating AdsManager and sending it Awake, Start and Update.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	static void Send(AdsManager manager, string message)
	{
		// Awake, Start and Update are non-public instance methods, so they are found by name and
		// invoked with no arguments; an unknown name makes GetMethod return null and Invoke throw.
		typeof(AdsManager).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
	}

	public static void Main(string[] args)
	{
		AdsManager manager = new AdsManager();
		Send(manager, "Awake");
		Send(manager, "Start");
		Console.WriteLine("IsInvincible: {0}", AdsManager.IsInvincible());
		// The default of 600 s at 60 frames per second gives 36000 Update calls.
		int seconds = args.Length > 0 ? int.Parse(args[0]) : 600;
		int calls = AndroidJavaObject.Calls.Count;
		Time.deltaTime = 1f / 60f;
		for (int frame = 1; frame <= seconds * 60; frame++)
		{
			Send(manager, "Update");
			if (AndroidJavaObject.Calls.Count > calls)
			{
				calls = AndroidJavaObject.Calls.Count;
				// For example, a call made on frame 14400 prints 240.00 s.
				Console.WriteLine("  at {0:F2} s of play", frame / 60f);
			}
		}
	}
}
