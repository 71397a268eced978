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
}
