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

	protected static int Count(string tag) { return GameObject.FindGameObjectsWithTag(tag).Length; }

	protected static string Text(GameObject g) { return g.GetComponent<GUIText>().text; }
}
