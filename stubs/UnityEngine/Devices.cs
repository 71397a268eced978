// Stand-ins for Unity's colliders, renderer, text, animator and audio: plain state that the scripts set and the host reads, as Unity cannot run here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		bool on = true;
		public bool enabled
		{
			get { return on; }
			set
			{
				on = value;
				if (!value) Engine.Forget(this);
			}
		}

		internal virtual Vector3 Center() { return transform.position; }
		internal virtual Vector3 HalfExtent() { return new Vector3(); }

		/// <summary>Axis-aligned boxes; rotation is ignored.</summary>
		internal bool Overlaps(Collider other)
		{
			Vector3 d = Center() - other.Center(), a = HalfExtent(), b = other.HalfExtent();
			return Math.Abs(d.x) < a.x + b.x && Math.Abs(d.y) < a.y + b.y && Math.Abs(d.z) < a.z + b.z;
		}

		protected Vector3 Scale { get { Vector3 s = transform.localScale; return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)); } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
		internal override Vector3 Center() { return transform.position + center; }
		internal override Vector3 HalfExtent() { Vector3 s = Scale; return new Vector3(size.x / 2 * s.x, size.y / 2 * s.y, size.z / 2 * s.z); }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		internal override Vector3 Center() { return transform.position + center; }
		/// <summary>
		/// A sphere is tested here as the cube around it, so a box near its corners counts as
		/// touching, unlike Unity, which tests the sphere itself.
		/// </summary>
		internal override Vector3 HalfExtent()
		{
			Vector3 s = Scale;
			float r = radius * Math.Max(s.x, Math.Max(s.y, s.z));
			return new Vector3(r, r, r);
		}
	}

	public class Material : Object
	{
		public Material(string name) { this.name = name; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class MeshRenderer : Renderer { }

	public class Animator : Behaviour { }

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	/// <summary>Nothing is heard: each clip played is recorded with its volume.</summary>
	public class AudioSource : Behaviour
	{
		public List<KeyValuePair<AudioClip, float>> played = new List<KeyValuePair<AudioClip, float>>();
		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
		public void PlayOneShot(AudioClip clip, float volumeScale) { played.Add(new KeyValuePair<AudioClip, float>(clip, volumeScale)); }
		internal override Component Copy()
		{
			AudioSource copy = (AudioSource)base.Copy();
			copy.played = new List<KeyValuePair<AudioClip, float>>();
			return copy;
		}
	}
}
