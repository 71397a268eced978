using System.Linq;
using ChartboostSDK;
using UnityEngine;
using Xunit;

public class FlowTests : GameTest
{
	OperaSystem MakeSystem()
	{
		Obj().AddComponent<GameControl>();
		OperaSystem system = Obj().AddComponent<OperaSystem>();
		system.gameover = Prefab("gameover");
		system.gameover.AddComponent<GUIText>();
		system.gameover.AddComponent<GameOver>();
		system.savegame = Prefab("savegame");
		system.savegame.AddComponent<SaveGame>();
		system.repeatgame = Prefab("repeatgame");
		Box(system.repeatgame);
		system.repeatgame.AddComponent<RepeatGame>();
		system.congratulation = Prefab("congratulation");
		system.congratulation.AddComponent<GUIText>();
		system.congratulation.AddComponent<congratulation>();
		return system;
	}

	[Fact]
	public void LosingTheLastLifeShowsGameOverThenTheSavePromptThenFreezes()
	{
		MakeSystem();
		GameObject player = MakePlayer().gameObject;
		Engine.Step(0.1f);
		(HighScores.lives, Scores.score) = (-1, 120);
		Engine.Run(0.2f, 0.1f);
		Assert.True(player == null);
		Assert.Equal(1, Count("gameover"));
		Engine.Run(2.9f, 0.1f);
		Assert.Equal(0, Count("savegame"));
		Engine.Run(0.2f, 0.1f);
		Assert.Equal((1, 0), (Count("savegame"), Count("repeatgame")));
		Assert.Equal(1, Time.timeScale);
		Engine.Run(1, 0.1f);
		Assert.Equal(0, Time.timeScale);
		GameObject gameOver = GameObject.FindGameObjectWithTag("gameover");
		Assert.Equal((0.5f, 0.8f), (gameOver.transform.position.x, gameOver.transform.position.y));
	}

	[Fact]
	public void AFinishTypesCongratulationAndOffersReplayWhenTheScoreIsNotAboveTheThird()
	{
		MakeSystem();
		MakePlayer();
		Engine.Step(0.1f);
		OperaSystem.finish = true;
		Engine.Run(1.6f, 0.1f);
		Assert.Equal("CONGRATULATION", Text(GameObject.FindGameObjectWithTag("congratulation")));
		Engine.Run(3.3f, 0.1f);
		Assert.Equal(0, Count("repeatgame"));
		Engine.Run(0.2f, 0.1f);
		Assert.Equal((0, 1, 1f), (Count("savegame"), Count("repeatgame"), Time.timeScale));
		Assert.False(OperaSystem.finish);
	}
}

public class TimelineTests : GameTest
{
	RanDomEnemy MakeTimeline(int lv)
	{
		RanDomEnemy.lv = lv;
		RanDomEnemy timeline = Obj().AddComponent<RanDomEnemy>();
		foreach (System.Reflection.FieldInfo f in typeof(RanDomEnemy).GetFields().Where(f => f.FieldType == typeof(GameObject)))
			f.SetValue(timeline, Prefab(f.Name));
		return timeline;
	}

	[Fact]
	public void EachLevelRunsItsWavesToItsBossWithAnAdAtEachStageChange()
	{
		foreach ((int lv, string boss, int stages, int ads) in new[] { (1, "boss1", 5, 5), (2, "boss2", 5, 6), (3, "boss3", 5, 6) })
		{
			Engine.Reset();
			Chartboost.interstitials.Clear();
			RanDomEnemy.ads = 0;
			MakeTimeline(lv);
			Engine.Step(0.1f);
			Assert.Single(Chartboost.interstitials);
			while (Count(boss) == 0 && Engine.Now < 1000) Engine.Run(1, 0.05f);
			Assert.Equal((1, stages, ads), (Count(boss), Count("stage"), Chartboost.interstitials.Count));
			Assert.True(Count("diabay1opera") > 20 && Count("diabay2random") > 0);
			int spawned = Engine.Objects.Count;
			Engine.Run(60, 0.5f);
			Assert.Equal(spawned + (lv == 3 ? 2 : 0), Engine.Objects.Count);
		}
	}

	[Fact]
	public void AdsAreAskedOnlyWhenAdsIsOneAndTheFirstStartOnly()
	{
		(AdsChartBoost.ads, RanDomEnemy.ads) = (0, 0);
		Obj().AddComponent<AdsChartBoost>();
		Engine.Step(0.1f);
		Assert.Empty(Chartboost.interstitials);
		MakeTimeline(0);
		Engine.Step(0.1f);
		Assert.Equal((1, 1), (Chartboost.interstitials.Count, AdsChartBoost.ads));
		MakeTimeline(0);
		Obj().AddComponent<AdsChartBoost>();
		Engine.Step(0.1f);
		Assert.Equal(2, Chartboost.interstitials.Count);
	}
}
