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
}
