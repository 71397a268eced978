using System.Linq;
using UnityEngine;
using Xunit;

public class BossTests : GameTest
{
	[Fact]
	public void TheBossFlysRouteOneWhileItsTailLivesThenRouteTwoAndItsHeadPaysAThousand()
	{
		Sound();
		// finish is static, so it is cleared first; that way the False and then True checks at the
		// end reflect this run.
		OperaSystem.finish = false;
		Obj("player", -30, 0);
		GameObject tail = Obj("s10", 30, 30);
		Box(tail);
		Boss3Opera boss = Put<Boss3Opera>(9, -20);
		boss.boss3.tag = "boss3";
		Box(boss.boss3, 2);
		Fill(boss.boss3.AddComponent<DauBoss3>()).duoi = tail;
		// FindGameObjectWithTag looks only at live, active objects, so a frame runs first and the
		// head is searched for afterwards.
		Engine.Step(0.05f);
		GameObject head = GameObject.FindGameObjectWithTag("boss3");
		DauBoss3Opera watcher = Fill(Obj().AddComponent<DauBoss3Opera>());
		watcher.dau = head;
		Engine.Run(14, 0.05f);
		Assert.True(Count("danenemy51") >= 2 && Count("dantenlua3up") == 0);
		Assert.Equal(0, Hits(head, "d4", 100));
		Assert.Equal(7, head.GetComponent<DauBoss3>().blood.transform.localScale.x);
		// The beam sits on the tail at (30, 30). Once the tail is destroyed, the overloaded ==
		// makes tail == null true.
		GameObject beam = Obj("d5", 30, 30);
		Box(beam);
		beam.AddComponent<Dan5>().exsmall = Prefab();
		Engine.Run(15, 0.05f);
		Assert.True(tail == null && Count("dantenlua3up") > 0 && Count("dantenlua3down") > 0);
		Assert.InRange(boss.transform.position.y, -4.5f, 4.5f);
		Assert.Equal(84, Hits(head, "d4"));
		Engine.Step(0.05f);
		// 1010 is 1000 for the head plus 10 for the s10 tail the beam destroyed.
		Assert.Equal((1000 + 10, 3), (Scores.score, Count("extra10")));
		Assert.True(watcher == null);
		Assert.False(OperaSystem.finish);
		// The finish does not come with the kill but within the following 1.1 s.
		Engine.Run(1.1f, 0.05f);
		Assert.True(OperaSystem.finish);
	}

	[Fact]
	public void TheFinishWaitsUntilNoSmallEnemyIsLeft()
	{
		Obj("player", -30, 0);
		GameObject straggler = Obj("s10", 30, 30);
		Boss3Opera boss = Put<Boss3Opera>(9, -20);
		Box(boss.boss3, 2);
		Fill(boss.boss3.AddComponent<DauBoss3>()).duoi = null;
		Engine.Step(0.05f);
		Assert.Equal(84, Hits(GameObject.FindGameObjectWithTag("boss3"), "d4"));
		OperaSystem.finish = false;
		Engine.Run(3, 0.05f);
		Assert.False(OperaSystem.finish);
		// The straggler had no collider until now, so nothing could hit it and the finish stayed
		// false for the 3 s above.
		Box(straggler);
		Box(Obj("d5", 30, 30)).gameObject.AddComponent<Dan5>().exsmall = Prefab();
		Sound();
		Engine.Run(1.2f, 0.05f);
		Assert.True(straggler == null && OperaSystem.finish);
	}
}

public class BeamAndBombTests : GameTest
{
	[Fact]
	public void TheBeamAndTheBombDestroySmallEnemiesForTheirPoints()
	{
		Sound();
		string[] tags = { "s10", "tenlua21", "tenlua11", "s20", "qv" };
		foreach (string tag in tags) Box(Obj(tag));
		GameObject beam = Obj("d5");
		Box(beam);
		beam.AddComponent<Dan5>().exsmall = Prefab("exsmall");
		Engine.Step(0.05f);
		Engine.Step(0.05f);
		// 30 is three kills at 10 each: s10, tenlua21 and tenlua11 fall to the beam, while s20 and
		// qv survive it.
		Assert.Equal((30, 3), (Scores.score, Count("exsmall")));
		Assert.Equal(new[] { 0, 0, 0, 1, 1 }, tags.Select(Count));
		foreach (string tag in tags) Box(Obj(tag, 10));
		DbombD4 bomb = Put<DbombD4>(10);
		Engine.Run(0.2f, 0.05f);
		// The bomb at x = 10 kills the four nearby non-qv enemies for 50 in all; the old s20 and
		// both qv survive.
		Assert.Equal(30 + 50, Scores.score);
		Assert.Equal(new[] { 0, 0, 0, 1, 2 }, tags.Select(Count));
		// The bomb outlives 0.2 s but is gone by 0.35 s.
		Assert.True(bomb != null);
		Engine.Run(0.15f, 0.05f);
		Assert.True(bomb == null);
	}
}

public class SoundTests : GameTest
{
	[Fact]
	public void EachSoundPlaysItsClipAtItsVolume()
	{
		AudioSource audio = Sound();
		// Start only runs inside Engine.Step, so one step runs SoundSource's Start before
		// playaudio is used.
		Engine.Step(0.02f);
		(string method, string clip, float volume)[] sounds =
		{
			("shotAudio", "shot", 1), ("shot2Audio", "shot2", 1), ("shot3Audio", "shot3", 0.7f), ("shot4Audio", "shot4", 0.6f), ("dan2Audio", "dan2", 1),
			("danthuongAudio", "danthuong", 0.7f), ("dantenluaAudio", "dantenlua", 0.8f), ("exsmallAudio", "exsmall", 0.7f), ("exmedAudio", "exmed", 1),
			("exbigAudio", "exbig", 0.7f), ("exbig2Audio", "exbig", 1), ("starAudio", "star", 1), ("extraAudio", "extra", 0.3f), ("bongbongAudio", "bongbong", 1), ("playerAudio", "player", 1),
		};
		foreach ((string method, string clip, float volume) in sounds) typeof(SoundSource).GetMethod(method).Invoke(SoundSource.playaudio, null);
		// Order matters: each call must add one entry, e.g. exbig2Audio plays the exbig clip at
		// volume 1.
		Assert.Equal(sounds.Select(s => (s.clip, s.volume)), audio.played.Select(p => (p.Key.name, p.Value)));
	}
}
