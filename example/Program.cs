// The engine's part that Unity would do: builds the "menu" and "lv1" scenes as plain GameObjects
// carrying the real scripts, then plays as a user would on the engine stand-in's frame loop.
using System;
using System.Linq;
using System.Reflection;
using ChartboostSDK;
using UnityEngine;

static class Program
{
	/// <summary>
	/// With live false the object comes from Engine.Prefab and stays out of the live scene, so no
	/// Start, Update or contact reaches it; it only serves Instantiate as a template.
	/// </summary>
	static GameObject Obj(string name, string tag = "Untagged", bool live = true)
	{
		GameObject g = live ? new GameObject(name) : Engine.Prefab(name);
		g.tag = tag;
		return g;
	}

	/// <summary>
	/// Main reads each menu row's text back from the GUIText added here.
	/// </summary>
	static GameObject Text<T>(string name) where T : Component, new()
	{
		GameObject g = Obj(name);
		g.AddComponent<GUIText>();
		g.AddComponent<T>();
		return g;
	}

	/// <summary>
	/// A prefab that can collide, with a 1×1×1 box by the stub's default size; its tag is what the
	/// hit scripts test, e.g. Qv2 loses 1 hp to d1 and 0.5 to d2.
	/// </summary>
	static GameObject Shot(string name, string tag)
	{
		GameObject g = Obj(name, tag, false);
		g.AddComponent<BoxCollider>();
		return g;
	}

	/// <summary>An enemy prefab whose collider the script turns on once it is on screen.</summary>
	static GameObject Enemy<T>(string name, string tag) where T : Component, new()
	{
		GameObject g = Shot(name, tag);
		g.GetComponent<BoxCollider>().enabled = false;
		g.AddComponent<T>();
		return g;
	}

	/// <summary>
	/// LoadPending kills the previous scene before calling this builder, and every live object
	/// created here joins the scene in creation order.
	/// </summary>
	static void Menu()
	{
		Obj("screen").AddComponent<ScreenAndroid>();
		Obj("control").AddComponent<GameControl>();
		Text<Player1Name>("player1name");
		Text<Player1Score>("player1score");
		Text<Player2Name>("player2name");
		Text<Player2Score>("player2score");
		Text<Player3Name>("player3name");
		Text<Player3Score>("player3score");
		Obj("nameplayer").AddComponent<NamePlayer>();
		Obj("play").AddComponent<BoxCollider>().gameObject.AddComponent<PlayGame>();
		Obj("exit").AddComponent<BoxCollider>().gameObject.AddComponent<ExitGame>();
	}

	static void Level1()
	{
		Obj("screen").AddComponent<ScreenAndroid>();
		GameObject sound = Obj("sound");
		sound.AddComponent<AudioSource>();
		SoundSource source = sound.AddComponent<SoundSource>();
		// Each public AudioClip field gets a clip named after the field, so the AudioSource's
		// played log names clips by field.
		foreach (FieldInfo f in typeof(SoundSource).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
			f.SetValue(source, new AudioClip(f.Name));
		Text<HighScores>("highscores");
		Text<Scores>("scores");
		Text<HeartGuitext>("heart");
		Text<StarGuitext>("star");
		GameObject play = Obj("playbutton", live: false);
		play.AddComponent<Animator>().enabled = false;
		play.AddComponent<Play>();
		GameObject pause = Obj("pause");
		pause.AddComponent<BoxCollider>();
		pause.AddComponent<Pause>().play = play;

		OperaSystem system = Obj("system").AddComponent<OperaSystem>();
		system.gameover = Obj("gameover", live: false);
		system.gameover.AddComponent<GUIText>();
		system.gameover.AddComponent<GameOver>();
		system.savegame = Obj("savegame", live: false);
		system.savegame.AddComponent<SaveGame>();
		system.repeatgame = Shot("repeatgame", "Untagged");
		system.repeatgame.AddComponent<RepeatGame>();
		system.congratulation = Obj("congratulation", live: false);
		system.congratulation.AddComponent<GUIText>();
		system.congratulation.AddComponent<congratulation>();

		GameObject ship = Obj("player", "player");
		// Half extents of 1, 0.5 and 5: with the strict overlap test, a 1×1×1 shot touches the
		// ship while |dx| < 1.5, |dy| < 1 and |dz| < 5.5.
		ship.AddComponent<BoxCollider>().size = new Vector3(2, 1, 10);
		ship.AddComponent<Renderer>();
		Player player = ship.AddComponent<Player>();
		player.dan1 = Shot("dan1", "d1");
		player.dan2 = Shot("dan2", "d2");
		player.dan3 = Shot("dan3", "d3");
		player.dan4 = Shot("dan4", "d4");
		// Unlike the other shots the beam is live, but SetActive(false) keeps it out of Scripts
		// and Contacts until it is switched on; Dan5 and Player share one exsmall prefab.
		player.dan5 = Obj("dan5", "d5");
		player.dan5.AddComponent<BoxCollider>();
		player.dan5.AddComponent<Dan5>().exsmall = player.exsmall = Obj("exsmall", live: false);
		player.dan5.SetActive(false);
		player.explayer = Obj("explayer", live: false);
		player.score10 = Obj("score10", live: false);
		Obj("player2", "player2").transform.position = new Vector3(0, 0, 5);

		RanDomEnemy timeline = Obj("randomenemy").AddComponent<RanDomEnemy>();
		timeline.stage = Obj("stage", live: false);
		timeline.stage.AddComponent<GUIText>();
		timeline.stage.AddComponent<Stage>();
		timeline.diabay1opera = Obj("diabay1opera", live: false);
		Diabay1Opera carrier = timeline.diabay1opera.AddComponent<Diabay1Opera>();
		carrier.diabay1 = Enemy<Diabay1>("diabay1", "s10");
		carrier.danenemy1 = Shot("danenemy1", "dane");
		carrier.danenemy1.AddComponent<DanEnemy1>();
		timeline.tenlua1 = Enemy<Tenlua1Opera>("tenlua1", "s10");
		// Each public GameObject field still null gets an empty prefab named after the field, so
		// Instantiate has something to clone.
		foreach (FieldInfo f in typeof(RanDomEnemy).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.GetValue(timeline) == null))
			f.SetValue(timeline, Obj(f.Name, live: false));
	}

	static void Main(string[] args)
	{
		float seconds = args.Length > 0 ? float.Parse(args[0]) : 30;
		Engine.Register("menu", Menu);
		Engine.Register("lv1", Level1);
		Engine.Load("menu");
		// Math.Round(0.1 / (1/60)) = 6 frames: the first runs every Start, and each frame runs
		// Update, timers and contacts before the rows are printed.
		Engine.Run(0.1f, 1 / 60f);
		foreach (string row in new[] { "player1name", "player1score", "player2name", "player2score", "player3name", "player3score" })
			Console.WriteLine("menu " + row + ": " + Find(row).GetComponent<GUIText>().text);
		// Application.LoadLevel only records the level; the Step below builds it at its end.
		Find("play").SendMessage("OnMouseUp");
		Engine.Step(1 / 60f);
		Console.WriteLine("loaded " + Application.loadedLevelName);
		KeyCode?[] moves = { KeyCode.UpArrow, KeyCode.RightArrow, KeyCode.DownArrow, KeyCode.LeftArrow, null };
		for (int second = 1; second <= seconds && !Engine.QuitAsked; second++)
		{
			// Second 1 holds Up, 2 Right, 3 Down, 4 Left, 5 nothing, then repeat; second 7 gives
			// index 1, RightArrow. Setting every KeyCode releases the previous key.
			KeyCode? key = moves[(second - 1) % moves.Length];
			foreach (KeyCode k in Enum.GetValues<KeyCode>()) Input.SetKey(k, k == key);
			Engine.Run(1, 1 / 60f);
			string tags = string.Join(" ", Engine.Objects.Where(g => g.activeSelf).GroupBy(g => g.tag).Where(g => g.Key != "Untagged").Select(g => g.Key + "=" + g.Count()));
			GameObject stage = Engine.Objects.FirstOrDefault(g => g.GetComponent<Stage>() != null);
			Console.WriteLine($"t={Engine.Now:F1}s score={Find("scores").GetComponent<GUIText>().text} lives={Find("heart").GetComponent<GUIText>().text}"
				+ (stage != null ? " banner=\"" + stage.GetComponent<GUIText>().text + "\"" : "") + " " + tags + " ads=" + Chartboost.interstitials.Count);
		}
	}

	/// <summary>
	/// First throws if no live object has the name; clones carry "(Clone)", so they never match.
	/// </summary>
	static GameObject Find(string name) { return Engine.Objects.First(g => g.name == name); }
}
