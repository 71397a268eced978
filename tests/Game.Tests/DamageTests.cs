using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DamageTests : GameTest
{
	public DamageTests()
	{
		Sound();
		Obj().AddComponent<ScreenAndroid>();
		Obj("player", -30, 0);
		Engine.Step(0.02f);
	}

	[Fact]
	public void ShotsWearABodyDownAndItsWatcherAwardsTheKill()
	{
		Sat sat = Put<Sat>(5, 5);
		SatOpera watcher = Fill(Obj().AddComponent<SatOpera>());
		watcher.nong = sat.gameObject;
		Engine.Step(0.02f);
		Assert.Equal(45, sat.blood.transform.localScale.x);
		Assert.Equal(0, Hits(sat.gameObject, "d1", 3));
		Engine.Step(0.02f);
		Assert.Equal(40.5f, sat.blood.transform.localScale.x, 3);
		Assert.Equal(27, Hits(sat.gameObject, "d1"));
		Assert.Equal(0, Scores.score);
		Engine.Step(0.02f);
		Assert.Equal((120, 1), (Scores.score, Count("exbig")));
		Assert.True(watcher == null);
	}

	[Fact]
	public void EachHitTagTakesItsShareOfTheHpAndTheBeamOnceATenth()
	{
		foreach ((string tag, int hits) in new[] { ("d1", 12), ("d2", 24), ("d3", 5), ("d4", 4) })
		{
			Qv3Left body = Put<Qv3Left>(0, 3 * hits);
			Assert.Equal(hits, Hits(body.gameObject, tag));
		}
		Qv3Left spared = Put<Qv3Left>(0, -10);
		int sparks = Count("exqv");
		Assert.Equal(0, Hits(spared.gameObject, "d4b", 20));
		Assert.Equal((35f, 20), (spared.blood.transform.localScale.x, Count("exqv") - sparks));
		GameObject beam = Obj("d5", 0, -10);
		Box(beam);
		Engine.Run(1.05f, 0.01f);
		Assert.True(spared != null);
		Engine.Run(0.2f, 0.01f);
		Assert.True(spared == null);
	}

	[Fact]
	public void EveryBodyFallsWhenItsHpIsGone()
	{
		int place = 0;
		foreach ((Func<Component> make, int hp) in new (Func<Component>, int)[]
		{
			(() => Put<Qv2>(), 20), (() => Put<Qv3Right>(), 12), (() => Put<Qv4>(), 3), (() => Put<Qv5>(), 30), (() => Put<Qv6>(), 12), (() => Put<Qv7>(), 4),
			(() => Put<Qv8LeftOpera>(), 18), (() => Put<Qv8RightOpera>(), 18), (() => Put<Qv82LeftOpera>(), 12), (() => Put<Qv82RightOpera>(), 12),
			(() => Put<Qv83LeftOpera>(), 8), (() => Put<Qv83RightOpera>(), 8), (() => Put<Qv9Opera>(), 10), (() => Put<Sat2>(), 15),
			(() => Put<Thung>(), 8), (() => Put<ThungNong>(), 16), (() => Put<Thuyen1>(), 25), (() => Put<Thuyen2>(), 50),
		})
		{
			foreach ((string tag, float damage) in new[] { ("d1", 1), ("d4", 3f) })
			{
				Component body = make();
				body.transform.position = new Vector3(0, 5 * place++, 0);
				Engine.Step(0.02f);
				Assert.True(Hits(body.gameObject, tag) == (int)Math.Ceiling(hp / damage), body.GetType().Name + " " + tag);
			}
		}
		Thuyen2 hull = Put<Thuyen2>(0, -10);
		NongThuyen2 gun = Put<NongThuyen2>(0, -20);
		gun.thuyen2 = hull.gameObject;
		Engine.Step(0.02f);
		Assert.Equal(0, Hits(gun.gameObject, "d1", 40));
		Assert.Equal(10, Hits(hull.gameObject, "d1"));
	}

	internal static T Watch<T, TBody>(string field) where T : Component, new() where TBody : Component, new()
	{
		T watcher = Put<T>(-5, -5);
		typeof(T).GetField(field).SetValue(watcher, Put<TBody>(5, 5, "body").gameObject);
		return watcher;
	}

	[Fact]
	public void MoversAndWatchersAwardTheKillAndDropTheirExtra()
	{
		foreach ((Func<Component> make, int points, string extra) in new (Func<Component>, int, string)[]
		{
			(() => FlightTests.Carrier<Qv2Up, Qv2>("qv2", 15, 15), 100, "extra5"), (() => FlightTests.Carrier<Qv3LeftOpera, Qv3Left>("qv3left", -10, 0), 70, "extra5"),
			(() => FlightTests.Carrier<Qv3RightOpera, Qv3Right>("qv3right", 10, 0), 70, "extra5"), (() => FlightTests.Carrier<Qv5Opera, Qv5>("qv5", 0, 17), 150, "extra7"),
			(() => FlightTests.Carrier<Qv6Opera, Qv6>("qv6", -20, 8.5f), 70, "extra5"), (() => FlightTests.Carrier<Qv8Left, Qv8LeftOpera>("qv8", -10, 8), 80, "extra7"),
			(() => FlightTests.Carrier<Qv8Right, Qv8RightOpera>("qv8", 10, 8), 80, "extra7"), (() => FlightTests.Carrier<Qv82Left, Qv82LeftOpera>("qv82", -10, 8), 50, "extra5"),
			(() => FlightTests.Carrier<Qv82Right, Qv82RightOpera>("qv82", 10, 8), 50, "extra5"), (() => FlightTests.Carrier<Qv83Left, Qv83LeftOpera>("qv83", -10, 8), 30, "extra3"),
			(() => FlightTests.Carrier<Qv83Right, Qv83RightOpera>("qv83", 10, 8), 30, "extra3"), (() => FlightTests.Carrier<Qv9, Qv9Opera>("qv9", 0, 15), 50, "extra4"),
			(() => Watch<SatOpera2, Sat2>("nong"), 50, "exmed2"), (() => Watch<ThungOpera, Thung>("thung"), 30, "extra3"), (() => Watch<ThungOpera2, Thung>("thung"), 30, "star"),
			(() => Watch<ThungNongOpera, ThungNong>("thung"), 70, "exmed2"), (() => Watch<Thuyen1Opera, Thuyen1>("thuyen1"), 70, "extra5"), (() => Watch<Thuyen2Opera, Thuyen2>("thuyen2"), 150, "extra10"),
			(() => Put<Qv4>(15, 0, "body"), 20, "exsmall"), (() => Put<Qv7>(15, 0, "body"), 20, "exsmall"),
		})
		{
			Engine.Reset();
			Sound();
			Obj("player", -30, 0);
			Scores.score = 0;
			Component c = make();
			Engine.Step(0.02f);
			Assert.True(Hits(GameObject.FindGameObjectWithTag("body"), "d4") > 0, c.GetType().Name);
			Engine.Run(0.04f, 0.02f);
			Assert.True((points, 1) == (Scores.score, Count(extra)), c.GetType().Name);
		}
	}
}
