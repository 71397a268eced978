/*
 * Checks the menu-scene behaviours by building objects with the GameTest helpers, sending
 * OnMouseUp where a click is needed and stepping the simulated engine. It covers the score rows,
 * the scene buttons, the timed dialog and the restart button's reset of the shared static run
 * state.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void MenuRowsShowTheTableNamesAndZeroPaddedScores()
	{
		GameControl control = Obj().AddComponent<GameControl>();
		GameObject[] rows = { Text<Player1Name>(), Text<Player1Score>(), Text<Player2Name>(), Text<Player2Score>(), Text<Player3Name>(), Text<Player3Score>() };
		// A frame passes before the fields are set, so the rows checked later show values written
		// after the component has already run once.
		Engine.Step(0.02f);
		(control.a, control.a2, control.b, control.b2, control.c, control.c2) = (12345, "ann", 250, "bob", 7, "cy");
		Engine.Step(0.02f);
		// Scores are padded to five digits: 250 becomes 00250 and 7 becomes 00007, while 12345
		// already fills the width.
		Assert.Equal("00250", Text(rows[3]));
		Engine.Step(0.02f);
		Assert.Equal(new[] { "ann", "12345", "bob", "00250", "cy", "00007" }, System.Array.ConvertAll(rows, Text));
	}

	[Fact]
	public void ButtonsLoadTheirScenesOrQuit()
	{
		// Both scenes are registered with empty loaders so the loaded level name can change to
		// them.
		Engine.Register("lv1", () => { });
		Engine.Register("menu", () => { });
		Obj().AddComponent<PlayGame>().gameObject.SendMessage("OnMouseUp");
		Engine.Step(0.02f);
		Assert.Equal("lv1", Application.loadedLevelName);
		Obj().AddComponent<BackGame>().gameObject.SendMessage("OnMouseUp");
		Engine.Step(0.02f);
		Assert.Equal("menu", Application.loadedLevelName);
		Obj().AddComponent<ExitGame>().gameObject.SendMessage("OnMouseUp");
		// No step runs here, so the quit request is already seen straight after the click.
		Assert.True(Engine.QuitAsked);
	}

	[Fact]
	public void DialogGoesOnClickOrAfterNineSeconds()
	{
		GameObject clicked = Obj("dialog");
		clicked.AddComponent<DestroySw2>();
		GameObject left = Obj("dialog");
		left.AddComponent<DestroySw2>();
		Engine.Step(0.1f);
		clicked.SendMessage("OnMouseUp");
		Engine.Step(0.1f);
		Assert.Equal(1, Count("dialog"));
		// The unclicked dialog has lived 8.9 s at this point and 9.1 s after the next run, so its
		// timeout falls between the two.
		Engine.Run(8.7f, 0.1f);
		Assert.Equal(1, Count("dialog"));
		Engine.Run(0.2f, 0.1f);
		Assert.True(left == null);
	}

	[Fact]
	public void RepeatResetsTheRunAndLoadsLevelOne()
	{
		Engine.Register("lv1", () => { });
		(Stage.b, HighScores.lives, Player.dan12345, Player.timeDan, Scores.score, Player.danbool, RanDomEnemy.lv) = (7, -1, 3, 12, 4200, false, 3);
		(Scores.opera, Scores.opera2, Scores.opera7) = (false, false, false);
		// Every static set above starts away from the value asserted later, so each one must be
		// rewritten by the click.
		GameObject back = Obj("back");
		RepeatGame repeat = Obj().AddComponent<RepeatGame>();
		repeat.back = back;
		repeat.gameObject.SendMessage("OnMouseUp");
		Engine.Step(0.02f);
		Assert.Equal("lv1", Application.loadedLevelName);
		Assert.Equal((0, 3, 0, 0f, 0, true, 1), (Stage.b, HighScores.lives, Player.dan12345, Player.timeDan, Scores.score, Player.danbool, RanDomEnemy.lv));
		Assert.True(Scores.opera && Scores.opera2 && Scores.opera7);
	}
}
