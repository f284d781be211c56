using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time, each on a fresh stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
	protected Scene()
	{
		PlayerLoop.Reset();
	}

	protected static int Pref(string key) => PlayerPrefs.GetInt(key);

	protected static T Make<T>(string name = "Thing") where T : Component, new() => new GameObject(name).AddComponent<T>();

	/// <summary>
	/// Only active objects are listed, so one turned off counts as gone just as a destroyed one
	/// does.
	/// </summary>
	protected static GameObject[] Objects() => UnityEngine.Object.FindObjectsOfType<Transform>().Select(each => each.gameObject).ToArray();

	protected static GameObject Ball()
	{
		GameObject ball = new GameObject("Ball");
		ball.AddComponent<CollectBall2>();
		ball.AddComponent<AudioSource>();
		return ball;
	}

	// Frames of the given step until that many seconds, before the time scale, have passed.
	protected static void Play(float seconds, float step = 0.5f)
	{
		// Rounded to whole frames, half to even: Play(0.25) at the 0.5 s step runs no frame,
		// Play(59) runs 118.
		for (int frame = 0; frame < Math.Round(seconds / step); frame++) PlayerLoop.Frame(step);
	}

	// What the game writes out while it acts.
	protected static string Said(Action act)
	{
		TextWriter before = Console.Out;
		StringWriter heard = new StringWriter();
		Console.SetOut(heard);
		try
		{
			act();
		}
		finally
		{
			// Restored even when the act throws, or later tests would write into this writer.
			Console.SetOut(before);
		}
		return heard.ToString();
	}

	// Gives each GameObject field an object of its own name, as the scene would: the named ones on, the rest off.
	protected static T Wire<T>(T part, params string[] on) where T : Component
	{
		// Only public fields are wired; each gets a new object, which also joins the scene.
		foreach (var field in part.GetType().GetFields().Where(field => field.FieldType == typeof(GameObject)))
		{
			GameObject obj = new GameObject(field.Name);
			obj.active = on.Contains(field.Name);
			field.SetValue(part, obj);
		}
		return part;
	}

	// The names of the part's GameObject fields that are on, in ordinal order.
	protected static string Shown(Component part)
	{
		// Ordinal: "Owns5" sorts before "OwnsCriminal", capitals before small letters.
		return string.Join(" ", part.GetType().GetFields().Select(field => field.GetValue(part)).OfType<GameObject>()
			.Where(obj => obj.active).Select(obj => obj.name).OrderBy(name => name, StringComparer.Ordinal));
	}
}
