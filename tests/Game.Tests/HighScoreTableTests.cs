using System.IO;
using UnityEngine;
using Xunit;

public class HighScoreTableTests : GameTest
{
	NamePlayer namePlayer;
	SaveGame saveGame;

	public HighScoreTableTests()
	{
		Engine.Register("menu", () =>
		{
			new GameObject("control").AddComponent<GameControl>();
			namePlayer = new GameObject("name").AddComponent<NamePlayer>();
			saveGame = new GameObject("save").AddComponent<SaveGame>();
		});
		Engine.Load("menu");
		Engine.Step(0.02f);
	}

	void Save(int score, string name)
	{
		Scores.score = score;
		namePlayer.nameP(name);
		saveGame.Save();
		Engine.Run(0.04f, 0.02f);
	}

	[Fact]
	public void FinishedRunsFillTheTopThreeAndTheFileIsReloaded()
	{
		Assert.Equal("_ _ _", GameControl.control.a2);
		Save(100, "ann");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.Equal((100, "ann"), (GameControl.control.a, GameControl.control.a2));
		Save(300, "bob");
		Assert.Equal((300, "bob", 100, "ann"), (GameControl.control.a, GameControl.control.a2, GameControl.control.b, GameControl.control.b2));
		Save(200, "");
		GameControl c = GameControl.control;
		Assert.Equal((300, 200, "no name", 100, "ann"), (c.a, c.b, c.b2, c.c, c.c2));
		Assert.True(File.Exists(Path.Combine(dataPath, "highscores.dat")));
	}

	[Fact]
	public void AWrongHeaderOrAShortFileLeavesTheTableAsItWas()
	{
		Save(100, "ann");
		string file = Path.Combine(dataPath, "highscores.dat");
		byte[] saved = File.ReadAllBytes(file);
		byte[] wrongHeader = (byte[])saved.Clone();
		wrongHeader[0] ^= 0xFF;
		foreach (byte[] bytes in new[] { wrongHeader, saved[..10] })
		{
			File.WriteAllBytes(file, bytes);
			Engine.Load("menu");
			Engine.Step(0.02f);
			Assert.Equal((0, "_ _ _", "_ _ _"), (GameControl.control.a, GameControl.control.a2, GameControl.control.c2));
		}
	}

	[Fact]
	public void ScoresBelowTheThirdOrTiedStayOutOfAFullTable()
	{
		Save(300, "a");
		Save(300, "b");
		Save(100, "c");
		Save(100, "d");
		Save(50, "e");
		GameControl c = GameControl.control;
		Assert.Equal((300, "a", 300, "b", 100, "c"), (c.a, c.a2, c.b, c.b2, c.c, c.c2));
	}
}
