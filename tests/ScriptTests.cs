/*
 * Unit tests drive each script through the stub engine by hand, with each FixedUpdate call
 * standing for one 0.02 s step. A test runs one object in stages and checks state at chosen step
 * counts, so later checks see what earlier runs left behind.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests {
	// Does the engine's part: n fixed steps, after Start when start is set.
	static void Run(MonoBehaviour script, int steps, bool start = false) {
		if (start) script.SendMessage("Start");
		for (int i = 0; i < steps; i++) script.SendMessage("FixedUpdate");
	}

	/// <summary>
	/// Float results are compared per axis to three decimals.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual) {
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}

	[Fact]
	public void HerraWaitsThenGlidesAlongTheArcAndHolds() {
		herraScript herra = new herraScript { toPosition = new Vector3(0, 5, 0) };
		herra.transform.position = new Vector3(5, 0, 0);
		Run(herra, 99, true);
		Near(new Vector3(5, 0, 0), herra.transform.position);
		Run(herra, 51);
		// After 150 steps the expected point is 45° along the radius-5 arc, since 5·cos 45° ≈
		// 3.5355.
		Near(new Vector3(3.5355f, 3.5355f, 0), herra.transform.position);
		Run(herra, 100);
		Near(new Vector3(0, 5, 0), herra.transform.position);
	}

	[Fact]
	public void LaserGunSwaysAboutItsStartShrinksAndSpins() {
		laserGunScript gun = new laserGunScript { oscillateRate = new Vector3(1, 2, 3), oscillatePhase = new Vector3(0, 0.5f, 1), oscillateSize = new Vector3(10, 8, 2), rotate = 5 };
		gun.transform.position = new Vector3(1, 2, 3);
		Run(gun, 10, true);
		// Expected offsets are added to the start (1, 2, 3), so the sway is about where the gun
		// began.
		Near(new Vector3(1 + MathF.Sin(0.22f) * 9.7f, 2 + MathF.Sin(0.94f) * 9.7f, 3 + MathF.Sin(1.66f) * 2), gun.transform.position);
		// 50 is rotate 5 times 10 steps, and 1500 is 5 times 300.
		Assert.Equal(50, gun.transform.rotation.eulerAngles.z, 3);
		Run(gun, 290);
		Assert.Equal(4, gun.oscillateSize.x, 1);
		Assert.Equal(gun.oscillateSize.x, gun.oscillateSize.y);
		Assert.Equal(1500, gun.transform.rotation.eulerAngles.z, 3);
	}

	[Fact]
	public void LightWaitsThenFadesAndFadesFasterWhenTotally() {
		lightFadeScript plain = new lightFadeScript { valo = new Light(), startFade = 1.01f };
		lightFadeScript totally = new lightFadeScript { valo = new Light(), startFade = 1.01f, fadeTotally = true };
		Run(plain, 50, true);
		// 50 steps are 1.00 s, still short of startFade 1.01.
		Assert.Equal(1, plain.valo.intensity);
		Run(plain, 10);
		Assert.Equal(MathF.Pow(0.95f, 10), plain.valo.intensity, 4);
		Run(totally, 60, true);
		// 0.53064 is below plain's 0.95^10 ≈ 0.5987.
		Assert.Equal(0.53064f, totally.valo.intensity, 4);
	}

	[Fact]
	public void StarGeneratorSpawnsOneEachIntervalUntilItRunsOut() {
		starGeneratorScript stars = new starGeneratorScript { star = new GameObject(), interval = 0.5f };
		stars.transform.position = new Vector3(1, 2, 3);
		// GameObject.scene is static and never cleared here, so these counts hold only while
		// nothing else in the process adds to it.
		Run(stars, 60, true);
		Assert.Equal(2, GameObject.scene.Count);
		Run(stars, 340);
		Assert.Equal(12, GameObject.scene.Count);
		// The twelfth star sits at the generator's position.
		Near(stars.transform.position, GameObject.scene[11].transform.position);
	}
}
