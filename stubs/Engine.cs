// Stand-in for the Unity engine's static services that the scripts call: Time, PlayerPrefs (ints kept in memory),
// Application (a loaded level is only recorded, as no scene files are here; a URL is written out, as no browser is),
// Debug, Random, Mathf and QualitySettings.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) => values.GetValueOrDefault(key);

		public static void SetInt(string key, int value) => values[key] = value;

		public static void DeleteAll() => values.Clear();
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name) => loadedLevelName = name;

		public static void OpenURL(string url) => Console.WriteLine(url);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Random
	{
		internal static System.Random generator = new System.Random();
		internal static bool constructing;

		/// <summary>
		/// Never 1 here, as NextDouble stops short of it; Unity's value may be 1.
		/// </summary>
		public static float value => (float)generator.NextDouble();

		public static int Range(int min, int max) => constructing ? throw new InvalidOperationException("Range may not be called from a MonoBehaviour constructor or field initializer") : generator.Next(min, max);
	}

	public static class Mathf
	{
		public static float Round(float f) => MathF.Round(f);
	}

	public static class QualitySettings
	{
		public static int antiAliasing { get; set; }
	}
}
