using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class FlightTests : GameTest
{
	public FlightTests()
	{
		Sound();
		Obj().AddComponent<ScreenAndroid>();
		Obj("player", -10, 0);
		Obj("player2", -10, 0, 5);
		Engine.Step(0.02f);
	}

	[Fact]
	public void AFlyerEntersTheScreenFiresAtThePlayerAndLeaves()
	{
		for (int i = 0; i < 4; i++)
		{
			Diabay1Opera carrier = Put<Diabay1Opera>(25, 3 * i);
			carrier.diabay1.tag = "s10";
			Box(carrier.diabay1).enabled = false;
			carrier.diabay1.AddComponent<Diabay1>();
			carrier.danenemy1.tag = "dane";
			carrier.danenemy1.AddComponent<DanEnemy1>();
		}
		Engine.Step(0.05f);
		Assert.False(GameObject.FindGameObjectsWithTag("s10").Any(g => g.GetComponent<BoxCollider>().enabled));
		Engine.Run(0.45f, 0.05f);
		Assert.True(GameObject.FindGameObjectsWithTag("s10").All(g => g.transform.position.x < 20.5f && g.GetComponent<BoxCollider>().enabled));
		while (Count("dane") == 0 && Engine.Now < 3) Engine.Step(0.05f);
		GameObject shot = GameObject.FindGameObjectWithTag("dane");
		Engine.Step(0.01f);
		Vector3 toPlayer = GameObject.FindGameObjectWithTag("player").transform.position - shot.transform.position;
		Vector3 heading = shot.transform.rotation * new Vector3(0, 0, 1);
		Assert.True(heading.x * toPlayer.x + heading.y * toPlayer.y + heading.z * toPlayer.z > 0.99f * toPlayer.magnitude);
		Engine.Run(3, 0.05f);
		Assert.Equal(0, Count("s10") + Count("dane") + Engine.Objects.Count(g => g.GetComponent<Diabay1Opera>() != null));
	}

	[Fact]
	public void ShotsAndMissilesFlyTheirPathsAndGoAtTheirLimits()
	{
		foreach ((Func<Component> make, float seconds) in new (Func<Component>, float)[]
		{
			(() => Put<DanEnemy2>(), 1.5f), (() => Put<DanEnemy3>(), 1.5f), (() => Put<DanEnemy4>(), 3),
			(() => Put<DanEnemy51>(0, -5.2f), 7), (() => Put<DanEnemy52>(0, -5.2f), 7), (() => Put<DanEnemy53>(0, -5.2f), 7),
			(() => { Tenlua1Opera t = Put<Tenlua1Opera>(25, 5); t.transform.rotation = Quaternion.Euler(-90, -90, 0); return t; }, 5), (() => Put<Tenlua3Up>(25, 10), 12), (() => Put<Tenlua3Down>(25, -10), 12),
			(() => Put<DanTenlua3Up>(0, 3), 8), (() => Put<DanTenlua3Down>(0, -3), 8),
		})
		{
			Component c = make();
			Engine.Run(0.2f, 0.02f);
			Assert.True(c != null, c.GetType().Name);
			Engine.Run(seconds, 0.02f);
			Assert.True(c == null, c.GetType().Name);
		}
	}

	internal static TCarrier Carrier<TCarrier, TBody>(string field, float x, float y) where TCarrier : Component, new() where TBody : Component, new()
	{
		TCarrier carrier = Put<TCarrier>(x, y);
		GameObject body = Prefab("body");
		Box(body, 2);
		body.AddComponent<MeshRenderer>();
		Fill(body.AddComponent<TBody>());
		typeof(TCarrier).GetField(field).SetValue(carrier, body);
		return carrier;
	}

	[Fact]
	public void CarriersFollowTheirPathsAndLeaveWithTheirBodies()
	{
		foreach (Func<Component> make in new Func<Component>[]
		{
			() => Carrier<Qv2Up, Qv2>("qv2", 15, 20.5f), () => Carrier<Qv3LeftOpera, Qv3Left>("qv3left", -27, -22), () => Carrier<Qv3RightOpera, Qv3Right>("qv3right", 31, 22),
			() => Carrier<Qv5Opera, Qv5>("qv5", 0, 17), () => Carrier<Qv6Opera, Qv6>("qv6", -27, 8.5f), () => Carrier<Qv9, Qv9Opera>("qv9", 0, 15),
			() => Carrier<Qv8Left, Qv8LeftOpera>("qv8", -27, 8), () => Carrier<Qv8Right, Qv8RightOpera>("qv8", 27, 7.3f),
			() => Carrier<Qv82Left, Qv82LeftOpera>("qv82", -27, 8), () => Carrier<Qv82Right, Qv82RightOpera>("qv82", 27, 0),
			() => Carrier<Qv83Left, Qv83LeftOpera>("qv83", -27, -8.9f), () => Carrier<Qv83Right, Qv83RightOpera>("qv83", 27, 2.4f),
			() => Carrier<Diabay21Opera, Diabay2>("diabay1", 25, 0), () => Put<Thuyen1Opera>(-27, -9.9f), () => Put<Thuyen2Opera>(-30, -8.7f),
		})
		{
			Component c = make();
			Engine.Run(1, 0.05f);
			Assert.True(c != null && Count("body") < 2, c.GetType().Name);
			Engine.Run(80, 0.05f);
			Assert.True(c == null && Count("body") == 0, c.GetType().Name);
			Assert.Equal(0, Scores.score);
		}
	}

	[Fact]
	public void GunsFireTheirShotsAtTheSetTimesAndPlaces()
	{
		NongQv3 gun = Put<NongQv3>();
		Engine.Run(3.6f, 0.05f);
		Assert.Equal(0, Count("danenemy1"));
		Engine.Run(3.8f, 0.05f);
		Assert.Equal(3, Count("danenemy1"));
		NongXe car = Put<NongXe>(10);
		foreach ((float x, int shots) in new[] { (10f, 0), (9, 1), (0, 1), (-9, 2) })
		{
			car.transform.position = new Vector3(x, 0, 0);
			Engine.Step(0.05f);
			Assert.Equal(3 + shots, Count("danenemy1"));
		}
		NongThuyen2 boat = Put<NongThuyen2>(-8, -9);
		foreach ((float x, int volleys) in new[] { (-8f, 0), (-6, 1), (-4, 2), (-3, 3), (0, 4), (1, 5), (20, 5) })
		{
			boat.transform.position = new Vector3(x, -9, 0);
			Engine.Step(0.05f);
			Assert.Equal((volleys, volleys, volleys), (Count("danenemy51"), Count("danenemy52"), Count("danenemy53")));
		}
		ThungNongOpera crate = Put<ThungNongOpera>(2, -9);
		foreach ((float x, int volleys) in new[] { (2f, 5), (0, 6), (-5, 6) })
		{
			crate.transform.position = new Vector3(x, -9, 0);
			Engine.Step(0.05f);
			Assert.Equal(volleys, Count("danenemy53"));
		}
		DanThuyen1 launcher = Put<DanThuyen1>(-10, -12.5f);
		Engine.Run(20, 0.05f);
		Assert.Equal(4, Count("dantenlua32"));
		Assert.False(launcher.dan.GetComponent<MeshRenderer>().enabled);
	}

	[Fact]
	public void HomingMissilesTurnOntoThePlayer()
	{
		foreach (Func<Component> make in new Func<Component>[] { () => Put<Dantenlua>(15, 5), () => Put<Dantenlua2>(15, -5), () => Put<DanTenlua4>(15, 5), () => Put<DanTenlua5>(-35, 5), () => Put<DanTenlua3>(15, 8), () => Put<DanTenlua32>(-35, -8), () => Put<NongPlayer2>(3, 3) })
		{
			Component c = make();
			c.transform.rotation = Quaternion.Euler(0, -90, 0);
			Engine.Run(2, 0.02f);
			Vector3 toTarget = GameObject.FindGameObjectWithTag(c is NongPlayer2 ? "player2" : "player").transform.position - c.transform.position;
			Vector3 heading = c.transform.rotation * new Vector3(0, 0, 1);
			Assert.True(heading.x * toTarget.x + heading.y * toTarget.y + heading.z * toTarget.z > 0.99f * toTarget.magnitude, c.GetType().Name);
		}
	}

	[Fact]
	public void SceneryScrollsHandsOnToTheNextPieceOnceAndGoes()
	{
		foreach ((Func<Component> make, string next) in new (Func<Component>, string)[]
		{
			(() => Put<Wall11>(-128), "wall2"), (() => Put<Wall2>(-88), "wall1"), (() => Put<Wall31>(-168), "wall32"),
			(() => Put<Wall32>(-148), "wall31"), (() => Put<DuongRay>(3.5f, -11.7f), "dr"),
		})
		{
			Component piece = make();
			Engine.Run(0.6f, 0.05f);
			Assert.Equal(0, Count(next));
			Engine.Run(0.4f, 0.05f);
			Assert.Equal(1, Count(next));
			while (piece != null && Engine.Now < 200) Engine.Step(0.1f);
			Assert.Equal(1, Count(next));
		}
	}
}
