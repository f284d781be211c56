// Stand-in for the Unity engine's UnityEngine.Object, GameObject, Component, MonoBehaviour and Transform:
// only what the game's scripts, the example and the tests call. Nothing renders; PlayerLoop.cs runs the scene.
using System;
using System.Linq;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Only whole objects are destroyed here: they leave the scene at the end of the frame that is due.
		public static void Destroy(GameObject obj, float t = 0)
		{
			PlayerLoop.destroys.Add((obj, Time.time + t));
		}

		/// <summary>
		/// Returns nothing, unlike Unity's Instantiate, which returns the clone.
		/// </summary>
		public static void Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component part in source.components.Where(part => !(part is Transform)))
			{
				copy.Attach((Component)part.MemberwiseClone());
			}
		}

		public static T[] FindObjectsOfType<T>() where T : Component
		{
			return PlayerLoop.scene.Where(obj => obj.active).SelectMany(obj => obj.components).OfType<T>().ToArray();
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		private bool isActive = true;

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			PlayerLoop.scene.Add(this);
		}

		public Transform transform => (Transform)components[0];

		// Turning an object on loads it: its behaviours get their messages (PlayerLoop.Load).
		public bool active
		{
			get { return isActive; }
			set
			{
				bool wakes = value && !isActive;
				isActive = value;
				if (wakes)
				{
					foreach (Component part in components.ToArray()) PlayerLoop.Load(part);
				}
			}
		}

		// As in the engine, a behaviour's constructor and field initializers may not draw random numbers.
		public T AddComponent<T>() where T : Component, new()
		{
			T part;
			Random.constructing = true;
			try
			{
				part = new T();
			}
			finally
			{
				Random.constructing = false;
			}
			return (T)Attach(part);
		}

		internal Component Attach(Component part)
		{
			part.gameObject = this;
			components.Add(part);
			if (isActive) PlayerLoop.Load(part);
			return part;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);

		// Turns about the object's own axes by the given degrees: z, then x, then y.
		public void Rotate(Vector3 eulers)
		{
			rotation = rotation * Quaternion.Turn(0, 1, 0, eulers.y) * Quaternion.Turn(1, 0, 0, eulers.x) * Quaternion.Turn(0, 0, 1, eulers.z);
		}
	}
}
