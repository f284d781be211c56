// Stand-in for the Unity engine's player loop: the scene's objects, their lifecycle messages (found by name,
// public or not), frames of game time, coroutines that wait for seconds, collisions and destroys. No physics:
// a contact happens when the example or a test calls Collide.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<(GameObject target, float due)> destroys = new List<(GameObject, float)>();
		private static readonly List<(MonoBehaviour owner, IEnumerator routine, float due)> routines = new List<(MonoBehaviour, IEnumerator, float)>();
		private static readonly HashSet<Component> loaded = new HashSet<Component>();
		private static readonly HashSet<Component> started = new HashSet<Component>();

		// A behaviour on an object that loads gets Main (UnityScript's code outside functions) and Awake once,
		// then OnEnable on every activation.
		internal static void Load(Component part)
		{
			if (!(part is MonoBehaviour)) return;
			if (loaded.Add(part))
			{
				Send(part, "Main");
				Send(part, "Awake");
			}
			Send(part, "OnEnable");
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour behaviour in Live().Where(behaviour => started.Add(behaviour)))
			{
				if (Send(behaviour, "Start") is IEnumerator routine) Resume(behaviour, routine);
			}
			foreach (MonoBehaviour behaviour in Live().Where(started.Contains)) Send(behaviour, "Update");
			foreach (MonoBehaviour behaviour in Live().Where(started.Contains)) Send(behaviour, "FixedUpdate");
			foreach (var entry in routines.Where(entry => entry.due <= Time.time).ToArray())
			{
				routines.Remove(entry);
				if (scene.Contains(entry.owner.gameObject)) Resume(entry.owner, entry.routine);
			}
			foreach (var entry in destroys.Where(entry => entry.due <= Time.time).ToArray())
			{
				destroys.Remove(entry);
				scene.Remove(entry.target);
			}
		}

		public static void Collide(GameObject a, GameObject b)
		{
			foreach (Component part in a.components.ToArray()) Send(part, "OnCollisionEnter", new Collision(b));
			foreach (Component part in b.components.ToArray()) Send(part, "OnCollisionEnter", new Collision(a));
		}

		public static void Reset()
		{
			scene.Clear();
			destroys.Clear();
			routines.Clear();
			loaded.Clear();
			started.Clear();
			Time.time = 0;
			Time.deltaTime = 0;
			Time.timeScale = 1;
			PlayerPrefs.DeleteAll();
			Application.loadedLevelName = null;
			Random.generator = new System.Random(0);
		}

		// The behaviours of the objects in the scene at the frame's start, each while its object is on.
		private static IEnumerable<MonoBehaviour> Live()
		{
			return scene.ToArray().SelectMany(obj => obj.components.ToArray()).OfType<MonoBehaviour>().Where(behaviour => behaviour.gameObject.active);
		}

		private static void Resume(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext()) routines.Add((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		private static object Send(Component part, string message, params object[] args)
		{
			MethodInfo method = part.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, args.Select(arg => arg.GetType()).ToArray());
			return method?.Invoke(part, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}
