// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour): Unity is served by no registry and cannot run here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool Dead(Object o) { return o is null || o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			if (Dead(a) || Dead(b)) return Dead(a) && Dead(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : Dead(this) && o is null; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be cloned here: a component throws an invalid cast, whereas
			// Unity clones its object.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			clone.components.Clear();
			Dictionary<object, object> map = new Dictionary<object, object> { { source, clone } };
			foreach (Component c in source.components)
			{
				Component copy = c is MonoBehaviour ? (Component)Activator.CreateInstance(c.GetType()) : c.Copy();
				copy.gameObject = clone;
				clone.components.Add(copy);
				map[c] = copy;
			}
			clone.transform = (Transform)map[source.transform];
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component c in source.components)
			{
				if (!(c is MonoBehaviour)) continue;
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					object value = f.GetValue(c);
					f.SetValue(map[c], value != null && map.ContainsKey(value) ? map[value] : value);
				}
			}
			clone.active = source.active;
			return clone;
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			// Only a GameObject can be destroyed here: a component throws an invalid cast, whereas
			// Unity removes just that component.
			if (Dead(obj) || !((GameObject)obj).live) return;
			Engine.destroys.Add(new KeyValuePair<double, GameObject>(Engine.time + t, (GameObject)obj));
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool live;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool live)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			this.live = live;
			if (live) Engine.scene.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			if (active && !value)
				foreach (Component c in components)
					if (c is MonoBehaviour m) m.routines.Clear();
			active = value;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
				if (c is T t) return t;
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] found = FindGameObjectsWithTag(tag);
			return found.Length > 0 ? found[0] : null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag never used gives an empty array here, unlike Unity, which throws for an
			// undefined tag.
			return Engine.scene.FindAll(g => g.tag == tag && g.active && !g.destroyed).ToArray();
		}

		public void SendMessage(string methodName)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour m) m.Call(methodName);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		internal virtual Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
