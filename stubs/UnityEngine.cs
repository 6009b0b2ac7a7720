// A stand-in for the Unity engine, not Unity: the members the scripts call, and Engine.Frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		List<MonoBehaviour> parts = new();
		public Transform transform = new();
		public bool activeSelf { get; private set; } = true;
		/// <summary>
		/// The name is dropped in this stub, unlike Unity, where it becomes the object's name.
		/// </summary>
		public GameObject(string name) {}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var c = new T { gameObject = this };
			parts.Add(c);
			Engine.all.Add(c);
			if (activeSelf) c.wake();
			return c;
		}

		public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();

		/// <summary>
		/// In this stub, deactivating calls no OnDisable, and neither does setting enabled to
		/// false, unlike Unity.
		/// </summary>
		public void SetActive(bool on)
		{
			if (activeSelf == on) return;
			activeSelf = on;
			foreach (var c in parts)
				if (!c.awoken) c.wake();
				else if (on && c.enabled) c.call("OnEnable");
		}
	}

	public class Transform { public Vector3 position; }

	public class MonoBehaviour
	{
		bool on = true;
		internal bool awoken, started;
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public bool enabled
		{
			get { return on; }
			set { if (value && !on && awoken && gameObject.activeSelf) call("OnEnable"); on = value; }
		}

		public void Invoke(string methodName, float time) => Engine.later.Add((Engine.now + time, () => call(methodName)));

		internal void wake()
		{
			awoken = true;
			call("Awake");
			if (on) call("OnEnable");
		}

		// Messages may be private, and in a base class.
		internal void call(string message)
		{
			for (var t = GetType(); t != null; t = t.BaseType)
				if (t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) is MethodInfo m)
				{
					m.Invoke(this, null);
					return;
				}
		}
	}

	public static class Engine
	{
		internal static List<MonoBehaviour> all = new();
		internal static List<(float at, Action run)> later = new();
		internal static float now;

		public static void Frame(float length)
		{
			Time.deltaTime = length;
			now += length;
			foreach (var c in all.ToArray())
				if (c.enabled && c.gameObject.activeSelf)
				{
					if (!c.started) { c.started = true; c.call("Start"); }
					c.call("Update");
				}
			foreach (var i in later.FindAll(i => i.at <= now))
			{
				later.Remove(i);
				i.run();
			}
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
		public static float Distance(Vector3 a, Vector3 b) => MathF.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y) + (b.z - a.z) * (b.z - a.z));

		public static Vector3 MoveTowards(Vector3 a, Vector3 b, float step)
		{
			// When a equals b this divides by zero, and a zero step then gives NaN, where Unity
			// returns b.
			float k = step / Distance(a, b);
			return k >= 1 ? b : new Vector3(a.x + (b.x - a.x) * k, a.y + (b.y - a.y) * k, a.z + (b.z - a.z) * k);
		}
	}

	public static class Time { public static float deltaTime; }

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values are kept only in memory in this stub, unlike Unity, which keeps them between
		/// runs.
		/// </summary>
		static Dictionary<string, int> saved = new();
		public static int GetInt(string key) => saved.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => saved[key] = value;
		public static void DeleteAll() => saved.Clear();
	}

	public enum RuntimePlatform { LinuxPlayer, IPhonePlayer }

	public static class Application { public static RuntimePlatform platform; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI
{
	public class Text { public string text; }
}
