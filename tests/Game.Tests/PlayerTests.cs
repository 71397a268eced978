/*
 * Tests the player ship in the simulated engine: arrow and touch input, each weapon mode's shot
 * tag, spawn offset and cooldown, the power timer, collisions with hazards and pickups, the blink
 * after a hit, and the timed removal of drops, popups and stars. Weapon state lives in Player's
 * statics, so tests set those directly before stepping.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : GameTest
{
	/// <summary>
	/// Sixty steps of this size make one simulated second.
	/// </summary>
	const float Frame = 1 / 60f;

	[Fact]
	public void HeldArrowsMoveTheShipAndItFiresOncePerCooldown()
	{
		Player p = MakePlayer();
		Input.SetKey(KeyCode.UpArrow, true);
		Input.SetKey(KeyCode.RightArrow, true);
		Engine.Run(1, Frame);
		// One second with both arrows held ends at (15, 15), so the ship covers 15 units per
		// second on each axis.
		Assert.Equal(15, p.transform.position.y, 2);
		Assert.Equal(15, p.transform.position.x, 2);
		// Mode 0 waits 0.22 s between shots: frames 1, 16, 31 and 46 of the second.
		Assert.Equal(4, Count("d1"));
	}

	[Fact]
	public void EachWeaponModeFiresItsShotAtItsOffsetAndCooldown()
	{
		Player p = MakePlayer(1, 1);
		(string tag, float x, float y, float cooldown)[] modes = { ("d1", 3.4f, 0.73f, 0.22f), ("d1", 3.4f, 0.73f, 0.068f), ("d2", 3.4f, 0.73f, 0.22f), ("d3", 4f, 0.79f, 0.58f), ("d4", 3.35f, 0.8f, 0.255f) };
		for (int mode = 0; mode < 5; mode++)
		{
			(Player.dan12345, Player.timeDan, Input.touchCount) = (mode, mode == 0 ? 0 : 50, 1);
			Engine.Step(Frame);
			GameObject shot = GameObject.FindGameObjectsWithTag(modes[mode].tag).Last();
			Assert.Equal((modes[mode].x, modes[mode].y), (shot.transform.position.x, shot.transform.position.y));
			int shots = Engine.Objects.Count;
			// No new object appears until just short of the cooldown, and exactly one appears in
			// the next 0.03 s, which brackets the cooldown.
			Engine.Run(modes[mode].cooldown - 0.01f, 0.01f);
			Assert.Equal(shots, Engine.Objects.Count);
			Engine.Run(0.03f, 0.01f);
			Assert.Equal(shots + 1, Engine.Objects.Count);
			Input.touchCount = 0;
			Engine.Run(1, 0.5f);
		}
	}

	[Fact]
	public void ThePowerTimerRunsOutToModeZeroAndTheBeamShowsWhileTouchedOrAnArrowIsHeld()
	{
		Player p = MakePlayer();
		(Player.dan12345, Player.timeDan) = (5, 0.5f);
		Engine.Step(0.1f);
		Assert.False(p.dan5.activeSelf);
		Input.touchCount = 1;
		Engine.Step(0.1f);
		Assert.True(p.dan5.activeSelf);
		Input.touchCount = 0;
		Input.SetKey(KeyCode.UpArrow, true);
		Engine.Step(0.1f);
		Assert.True(p.dan5.activeSelf);
		// Elapsed time reaches 0.6 s, past the 0.5 s of power, so both mode and timer return to
		// zero.
		Engine.Run(0.3f, 0.1f);
		Assert.Equal((0, 0f), (Player.dan12345, Player.timeDan));
		Player.timeDan = 500;
		Player.danbool = false;
		Engine.Step(0.1f);
		// With danbool false, a timer of 500 is cut to 100 in a single step.
		Assert.Equal(100, Player.timeDan);
	}

	[Fact]
	public void HazardsCostALifeAndPickupsScore()
	{
		AudioSource audio = Sound();
		Player p = MakePlayer();
		Box(Obj("dane"));
		GameObject extra = Obj("extra", 0.5f);
		Box(extra);
		Engine.Step(Frame);
		// One frame costs a life for the hazard and adds 10 for the extra, and places a score10
		// popup at z -3.
		Assert.Equal((2, 10), (HighScores.lives, Scores.score));
		Assert.Equal(-3, GameObject.FindGameObjectWithTag("score10").transform.position.z);
		// Sounds are logged in the order they play.
		Assert.Equal(new[] { "player", "extra" }, audio.played.Select(c => c.Key.name));
		Engine.Step(Frame);
		Assert.Equal(0, Count("dane") + Count("extra"));
		Box(Obj("s20"));
		// The blink holds off the s20 hazard for the first 1.1 s; once the blink ends, the hazard
		// costs a life and adds 20.
		Engine.Run(1.1f, 0.1f);
		Assert.Equal((2, 10), (HighScores.lives, Scores.score));
		Engine.Run(0.2f, 0.1f);
		Assert.Equal((1, 30), (HighScores.lives, Scores.score));
	}

	[Fact]
	public void TheBlinkBlocksASecondLossThenAHazardLeftInPlaceHitsAgain()
	{
		Sound();
		Player p = MakePlayer();
		Renderer renderer = p.GetComponent<Renderer>();
		Box(Obj("dane2"));
		Box(Obj("qv"));
		// Two hazards touching at once cost only a single life.
		Engine.Step(0.05f);
		Assert.Equal(2, HighScores.lives);
		Engine.Step(0.1f);
		Assert.False(renderer.enabled);
		// 1.2 s after the hit the life count still holds; by 1.3 s the hazard still in place takes
		// another life.
		Engine.Run(1.1f, 0.05f);
		Assert.Equal(2, HighScores.lives);
		Engine.Run(0.1f, 0.05f);
		Assert.Equal(1, HighScores.lives);
	}

	[Fact]
	public void ExtrasDriftAndFallOffAndPopupsExpire()
	{
		GameObject extra = Obj("extra");
		extra.AddComponent<Extra>();
		GameObject drop = Obj("drop");
		drop.AddComponent<ExtraDestroy>();
		GameObject popup = Obj("popup");
		popup.AddComponent<Score50>();
		// At 0.45 s the popup has risen above 0.8 and the extra has sunk below zero; the popup is
		// gone by 0.55 s.
		Engine.Run(0.45f, 0.05f);
		Assert.True(popup.transform.position.y > 0.8f && extra.transform.position.y < 0);
		Engine.Run(0.1f, 0.05f);
		Assert.True(popup == null);
		// The extra disappears between 0.55 s and 5.55 s, and the drop between 5.55 s and 10.55 s.
		Engine.Run(5, 0.05f);
		Assert.True(extra == null && drop != null);
		Engine.Run(5, 0.05f);
		Assert.True(drop == null);
	}

	[Fact]
	public void StarsSetTheWeaponOfTheColourShownAndTheHudFollows()
	{
		Sound();
		Material[] colours = { new Material("blue"), new Material("yellow"), new Material("green"), new Material("red"), new Material("beam") };
		GameObject bonus = Prefab("bonus");
		bonus.AddComponent<Renderer>();
		GameObject starObject = Obj("star", 10, 10);
		Box(starObject);
		starObject.AddComponent<Renderer>();
		Star star = starObject.AddComponent<Star>();
		(star.blue, star.yellow, star.green, star.red, star.bonus) = (colours[0], colours[1], colours[2], colours[3], bonus);
		GameObject hudText = Text<StarGuitext>();
		GameObject icon = Obj();
		icon.AddComponent<Renderer>();
		icon.AddComponent<StarImage>().color = colours;
		Engine.Step(0.1f);
		Assert.Equal("blue", starObject.GetComponent<Renderer>().material.name);
		// At 1.4 s the star is hidden; it shows yellow at 1.55 s and red at 3.95 s.
		Engine.Run(1.3f, 0.05f);
		Assert.False(starObject.GetComponent<Renderer>().enabled);
		Engine.Run(0.15f, 0.05f);
		Assert.Equal("yellow", starObject.GetComponent<Renderer>().material.name);
		Engine.Run(2.4f, 0.05f);
		Assert.Equal("red", starObject.GetComponent<Renderer>().material.name);
		MakePlayer(starObject.transform.position.x, starObject.transform.position.y);
		Engine.Run(0.1f, 0.05f);
		// Red sets mode 4; the spawned bonus and the HUD icon take the star's colour, and the HUD
		// text reads 20.
		Assert.Equal((4, "red", "red", "20"), (Player.dan12345, GameObject.FindGameObjectWithTag("bonus").GetComponent<Renderer>().material.name, icon.GetComponent<Renderer>().material.name, Text(hudText)));
		Assert.True(starObject == null);

		GameObject star2 = Obj("star2", 10, 10);
		Box(star2);
		star2.AddComponent<Renderer>().material = colours[4];
		star2.AddComponent<Star2>().bonus = bonus;
		Engine.Run(0.1f, 0.05f);
		MakePlayer(star2.transform.position.x, star2.transform.position.y);
		Engine.Run(0.1f, 0.05f);
		Assert.Equal((5, "beam"), (Player.dan12345, icon.GetComponent<Renderer>().material.name));
		// 0.1 s after the beam pickup, the timer lies between 39 and 40.
		Assert.InRange(Player.timeDan, 39, 40);
	}
}
