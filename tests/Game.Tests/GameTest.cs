using System;
using System.IO;
using ChartboostSDK;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part for the tests: an empty scene, the high-score file in a temporary folder, and
/// plain GameObjects carrying the real scripts.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("GAME_DATA_PATH", dataPath);
		Engine.Reset();
		Chartboost.interstitials.Clear();
		UnityEngine.Random.InitState(7);
		Scores.score = 0;
		HighScores.lives = 3;
		Player.dan12345 = 0;
		Player.timeDan = 0;
		Player.danbool = true;
	}

	public void Dispose()
	{
		Engine.Reset();
		if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
	}

	/// <summary>A live object with the given tag at the given place.</summary>
	protected static GameObject Obj(string tag = "Untagged", float x = 0, float y = 0, float z = 0)
	{
		GameObject g = new GameObject(tag) { tag = tag };
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	/// <summary>A prefab (kept out of the scene) with the given tag.</summary>
	protected static GameObject Prefab(string tag = "Untagged")
	{
		GameObject g = Engine.Prefab(tag);
		g.tag = tag;
		return g;
	}

	/// <summary>A box collider deep enough in z to meet anything on the same x and y.</summary>
	protected static BoxCollider Box(GameObject g, float size = 1)
	{
		BoxCollider box = g.AddComponent<BoxCollider>();
		box.size = new Vector3(size, size, 100);
		return box;
	}

	/// <summary>The ship with its shot prefabs d1 to d4, the inactive beam d5 and blank effects.</summary>
	protected static Player MakePlayer(float x = 0, float y = 0)
	{
		GameObject g = Obj("player", x, y);
		Box(g);
		g.AddComponent<Renderer>();
		Player p = g.AddComponent<Player>();
		p.dan1 = Shot("d1");
		p.dan2 = Shot("d2");
		p.dan3 = Shot("d3");
		p.dan4 = Shot("d4");
		p.dan5 = Obj("d5");
		Box(p.dan5);
		p.dan5.AddComponent<Dan5>().exsmall = p.exsmall = Prefab("exsmall");
		p.dan5.SetActive(false);
		p.explayer = Prefab("explayer");
		p.score10 = Prefab("score10");
		return p;
	}

	protected static GameObject Shot(string tag)
	{
		GameObject g = Prefab(tag);
		Box(g, 0.2f);
		return g;
	}

	/// <summary>The sound object, each clip named after its field.</summary>
	protected static AudioSource Sound()
	{
		GameObject g = Obj("sound");
		AudioSource audio = g.AddComponent<AudioSource>();
		SoundSource sound = g.AddComponent<SoundSource>();
		foreach (System.Reflection.FieldInfo f in typeof(SoundSource).GetFields())
			if (f.FieldType == typeof(AudioClip)) f.SetValue(sound, new AudioClip(f.Name));
		return audio;
	}

	protected static GameObject Text<T>(string tag = "Untagged") where T : Component, new()
	{
		GameObject g = Obj(tag);
		g.AddComponent<GUIText>();
		g.AddComponent<T>();
		return g;
	}

	/// <summary>Fills each empty prefab field with a blank prefab tagged with the field's name.</summary>
	protected static T Fill<T>(T script) where T : Component
	{
		foreach (System.Reflection.FieldInfo f in typeof(T).GetFields())
			if (f.FieldType == typeof(GameObject) && f.GetValue(script) == null)
			{
				GameObject blank = Prefab(f.Name);
				blank.AddComponent<MeshRenderer>();
				blank.AddComponent<Animator>();
				f.SetValue(script, blank);
			}
		return script;
	}

	/// <summary>A live object carrying the script, a collider and a renderer, its prefabs blank.</summary>
	protected static T Put<T>(float x = 0, float y = 0, string tag = "Untagged") where T : Component, new()
	{
		GameObject g = Obj(tag, x, y);
		Box(g, 2);
		g.AddComponent<SphereCollider>().enabled = false;
		g.AddComponent<MeshRenderer>();
		return Fill(g.AddComponent<T>());
	}

	/// <summary>Shots with the tag, one a frame on the target, until it goes; how many it took.</summary>
	protected static int Hits(GameObject target, string tag, int most = 300)
	{
		for (int hits = 1; hits <= most; hits++)
		{
			Box(Obj(tag, target.transform.position.x, target.transform.position.y), 0.5f);
			Engine.Step(0.02f);
			if (target == null) return hits;
		}
		return 0;
	}

	protected static int Count(string tag) { return GameObject.FindGameObjectsWithTag(tag).Length; }

	protected static string Text(GameObject g) { return g.GetComponent<GUIText>().text; }
}
