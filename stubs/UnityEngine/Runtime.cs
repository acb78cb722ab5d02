// Plain stand-in for the game engine: only the members the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.Error.WriteLine("WARNING: " + message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine("ERROR: " + message);
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in this dictionary and Save does nothing, so unlike Unity they are not
		/// kept on disk and vanish when the process ends.
		/// </summary>
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out object value) && value is string text ? text : defaultValue;

		public static string GetString(string key) => GetString(key, "");

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key) => values.ContainsKey(key);

		public static void Save()
		{
		}
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; }

		public static bool fullScreen { get; set; }
	}

	public static class Application
	{
		public static bool runInBackground { get; set; }

		public static bool QuitRequested { get; internal set; }

		/// <summary>
		/// Only records the request; unlike Unity, where the built player shuts down, the process
		/// keeps running.
		/// </summary>
		public static void Quit()
		{
			QuitRequested = true;
		}
	}

	public enum KeyCode
	{
		None,
		Return,
		Escape,
		Space,
		F1,
		F2,
		F3,
		F4,
		F5,
		F6,
		F7,
		F8,
		F9,
		F10,
		F11,
		F12
	}

	public static class Input
	{
		internal static readonly List<KeyCode> queued = new List<KeyCode>();

		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key) => down.Contains(key);

		public static void PressKey(KeyCode key)
		{
			queued.Add(key);
		}
	}

	public static class Time
	{
		internal static double scaled;

		internal static double unscaled;

		public static float timeScale { get; set; } = 1f;

		public static float time => (float)scaled;

		public static float deltaTime { get; internal set; }

		public static float unscaledTime => (float)unscaled;

		public static float realtimeSinceStartup => (float)unscaled;
	}

	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		public static int Range(int minInclusive, int maxExclusive) => maxExclusive <= minInclusive ? minInclusive : generator.Next(minInclusive, maxExclusive);

		public static float Range(float minInclusive, float maxInclusive) => minInclusive + (float)generator.NextDouble() * (maxInclusive - minInclusive);
	}
}
