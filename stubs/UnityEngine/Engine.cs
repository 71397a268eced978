// The host's part of the engine stand-in: the frame loop, scene loading and trigger contacts that Unity itself would run (not Unity API).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal static List<KeyValuePair<double, GameObject>> destroys = new List<KeyValuePair<double, GameObject>>();
		internal static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static HashSet<(Collider, Collider)> touchingNow = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		internal static string levelToLoad;
		internal static double time;
		internal static int frame;

		/// <summary>Game time in seconds: the sum of the frames' scaled deltaTime.</summary>
		public static double Now { get { return time; } }
		/// <summary>Set by Application.Quit; Run stops.</summary>
		public static bool QuitAsked { get; internal set; }
		/// <summary>The live objects, in creation order.</summary>
		public static List<GameObject> Objects { get { return scene.FindAll(g => !g.destroyed); } }

		/// <summary>Registers the builder that creates the objects of a scene that Application.LoadLevel loads.</summary>
		public static void Register(string level, Action build) { levels[level] = build; }

		/// <summary>A prefab: an object kept out of the live scene, for Instantiate to clone.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		/// <summary>Loads a registered scene at once, as the player's first scene.</summary>
		public static void Load(string level)
		{
			levelToLoad = level;
			LoadPending();
		}

		public static void Reset()
		{
			foreach (GameObject g in scene.ToArray()) Kill(g);
			destroys.Clear();
			touching.Clear();
			levels.Clear();
			levelToLoad = null;
			time = 0;
			frame = 0;
			QuitAsked = false;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Input.Reset();
			Screen.SetResolution(1280, 720, true);
			Application.loadedLevelName = "";
		}

		public static void Run(float seconds, float step)
		{
			for (int i = 0; i < Math.Round(seconds / step) && !QuitAsked; i++) Step(step);
		}

		public static void Step(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour m in Scripts())
				if (!m.started)
				{
					m.started = true;
					m.Call("Start");
				}
			foreach (MonoBehaviour m in Scripts())
				if (m.started) m.Call("Update");
			foreach (GameObject g in scene.ToArray())
				foreach (Component c in g.components.ToArray())
					if (c is MonoBehaviour m && !g.destroyed) m.RunTimers();
			Contacts();
			foreach (KeyValuePair<double, GameObject> d in destroys.ToArray())
				if (time >= d.Key - 1e-5)
				{
					destroys.Remove(d);
					Kill(d.Value);
				}
			LoadPending();
		}

		/// <summary>A script's exception goes to standard error, as to Unity's console, and the frame goes on.</summary>
		internal static void Log(Exception e)
		{
			Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + " in " + e.TargetSite?.DeclaringType?.Name + "." + e.TargetSite?.Name);
		}

		internal static bool Due(double due, int since) { return frame > since && time >= due - 1e-5; }

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in scene.ToArray())
				foreach (Component c in g.components.ToArray())
					if (c is MonoBehaviour m && m.enabled && g.active && !g.destroyed) list.Add(m);
			return list;
		}

		static void Contacts()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject g in scene)
				foreach (Component c in g.components)
					if (c is Collider col && col.enabled && g.active && !g.destroyed) colliders.Add(col);
			touchingNow = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (a.gameObject == b.gameObject || !a.Overlaps(b)) continue;
					string message = touching.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter";
					touchingNow.Add((a, b));
					Send(a.gameObject, message, b);
					Send(b.gameObject, message, a);
				}
			touching = touchingNow;
		}

		static void Send(GameObject g, string message, Collider other)
		{
			foreach (Component c in g.components.ToArray())
				if (c is MonoBehaviour m) m.Call(message, other);
		}

		internal static void Forget(Collider c)
		{
			touching.RemoveWhere(p => p.Item1 == c || p.Item2 == c);
			touchingNow.RemoveWhere(p => p.Item1 == c || p.Item2 == c);
		}

		static void Kill(GameObject g)
		{
			g.destroyed = true;
			scene.Remove(g);
			foreach (Component c in g.components)
			{
				c.destroyed = true;
				if (c is MonoBehaviour m)
				{
					m.routines.Clear();
					m.invokes.Clear();
				}
				if (c is Collider col) Forget(col);
			}
		}

		static void LoadPending()
		{
			string level = levelToLoad;
			if (level == null) return;
			levelToLoad = null;
			foreach (GameObject g in scene.ToArray()) Kill(g);
			destroys.Clear();
			Application.loadedLevelName = level;
			Action build;
			if (levels.TryGetValue(level, out build)) build();
			else Console.Error.WriteLine("No scene registered for level " + level);
		}
	}
}
