using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests : GameTest
{
	/// <summary>Burns the members' bodies one at a time with the beam; the drops seen after each loss.</summary>
	static int[] Burn(string bodyTag, string dropTag)
	{
		GameObject beam = Obj("d5");
		Box(beam, 0.5f);
		beam.AddComponent<Dan5>().exsmall = Prefab();
		return GameObject.FindGameObjectsWithTag(bodyTag).Select(body =>
		{
			beam.transform.position = body.transform.position;
			Engine.Step(0.01f);
			beam.transform.position = new Vector3(0, 0, 500);
			Engine.Step(0.01f);
			return Count(dropTag);
		}).ToArray();
	}

	static int[] LastOnly(int members) { return Enumerable.Range(1, members).Select(i => i == members ? 1 : 0).ToArray(); }

	[Fact]
	public void AWaveSpawnsItsMembersAndTheLastLostDropsTheStar()
	{
		Sound();
		Diabay2RanDom spawner = Put<Diabay2RanDom>(25);
		spawner.diabay21opera = Prefab();
		Fill(spawner.diabay21opera.AddComponent<Diabay21Opera>()).diabay1.tag = "s10";
		Box(spawner.diabay21opera.GetComponent<Diabay21Opera>().diabay1);
		spawner.diabay22opera = Prefab();
		Fill(spawner.diabay22opera.AddComponent<Diabay22Opera>()).diabay1 = spawner.diabay21opera.GetComponent<Diabay21Opera>().diabay1;
		Engine.Run(1.5f, 0.05f);
		Assert.Equal(10, Count("s10"));
		Assert.Equal(LastOnly(10), Burn("s10", "star"));
		Assert.Equal(100, Scores.score);
	}

	[Fact]
	public void EveryWaveKindDropsItsBonusForTheMemberLostLastOnly()
	{
		foreach ((Func<GameObject> wave, int members) in new (Func<GameObject>, int)[]
		{
			(Spawner<Diabay3RanDom, Diabay31Opera, Diabay32Opera>, 10),
			(Spawner<Diabay4RanDom, Diabay41Opera, Diabay42Opera>, 14),
			(() => Holders<Tenlua21Time, Tenlua2Star, Tenlua21>(8), 8),
			(() => Holders<Tenlua22Time, Tenlua22Star, Tenlua12>(7), 7),
			(() => Holders<Tenlua23Time, Tenlua23Star, Tenlua23>(6), 6),
			(() => Holders<Tenlua11Time, Tenlua11Score, Tenlua11>(8), 8),
			(() => Holders<Tenlua12Time, Tenlua12Score, Tenlua12>(7), 7),
		})
		{
			Engine.Reset();
			Sound();
			Obj("player", -100);
			Scores.score = 0;
			GameObject spawner = wave();
			bool scores = spawner.GetComponent<Tenlua11Time>() != null || spawner.GetComponent<Tenlua12Time>() != null;
			Engine.Run(1.5f, 0.05f);
			Assert.Equal(members, Count("s10"));
			Assert.Equal(LastOnly(members), Burn("s10", "star"));
			Assert.Equal(members * 10 + (scores ? 50 : 0), Scores.score);
		}
	}

	[Fact]
	public void MembersThatLeaveGoWithTheirBodiesWithoutCountingDown()
	{
		(Diabay2RanDom.count, Tenlua21Time.count, Tenlua11Time.count) = (1, 1, 1);
		Diabay21Opera flyer = Put<Diabay21Opera>(-24);
		Tenlua2Star missile = Put<Tenlua2Star>(-23.5f, 5);
		Tenlua11Score scorer = Put<Tenlua11Score>(-23.5f, -5);
		missile.transform.rotation = scorer.transform.rotation = Quaternion.Euler(-90, -90, 0);
		Box(missile.tenlua).gameObject.AddComponent<Tenlua21>();
		Box(scorer.tenlua).gameObject.AddComponent<Tenlua11>();
		Engine.Run(0.5f, 0.05f);
		Assert.True(flyer == null && missile == null && scorer == null);
		Assert.Equal(0, Count("diabay1") + Count("tenlua") + Count("star"));
		Assert.Equal((1, 1, 1, 0), (Diabay2RanDom.count, Tenlua21Time.count, Tenlua11Time.count, Scores.score));
	}

	static GameObject Spawner<TSpawner, TLow, THigh>() where TSpawner : Component, new() where TLow : Component, new() where THigh : Component, new()
	{
		GameObject body = Prefab("s10");
		Box(body);
		TSpawner spawner = Put<TSpawner>(25);
		foreach (var (field, member) in new[] { ("diabay21opera", Prefab()), ("diabay22opera", Prefab()) })
		{
			if (field == "diabay21opera") Fill(member.AddComponent<TLow>()); else Fill(member.AddComponent<THigh>());
			typeof(TSpawner).GetField(field).SetValue(spawner, member);
			foreach (Component c in new Component[] { member.GetComponent<TLow>(), member.GetComponent<THigh>() }.Where(c => c != null))
			{
				c.GetType().GetField("diabay1").SetValue(c, body);
				System.Reflection.FieldInfo drop = c.GetType().GetField("star") ?? c.GetType().GetField("starwhite");
				((GameObject)drop.GetValue(c)).tag = "star";
			}
		}
		return spawner.gameObject;
	}

	static GameObject Holders<TTime, THolder, TBody>(int members) where TTime : Component, new() where THolder : Component, new() where TBody : Component, new()
	{
		GameObject body = Prefab("s10");
		Box(body);
		body.AddComponent<TBody>();
		GameObject time = Put<TTime>().gameObject;
		for (int i = 0; i < members; i++)
		{
			THolder holder = Put<THolder>(10, 3 * i - 10);
			typeof(THolder).GetField("tenlua").SetValue(holder, body);
			((GameObject)(typeof(THolder).GetField("star") ?? typeof(THolder).GetField("score50")).GetValue(holder)).tag = "star";
		}
		return time;
	}
}
