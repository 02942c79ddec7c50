// Does the engine's part: sets the Inspector's fields, calls Start once, then FixedUpdate for 8 s.
using System;
using UnityEngine;

// herra starts at (5, 0, 0) and is given (0, 5, 0) as its target, the same setup the herra test
// traces.
herraScript herra = new herraScript { toPosition = new Vector3(0, 5, 0) };
herra.transform.position = new Vector3(5, 0, 0);
laserGunScript gun = new laserGunScript { oscillateSize = new Vector3(10, 10, 0), oscillateRate = new Vector3(1, 2, 0), rotate = 5 };
lightFadeScript fade = new lightFadeScript { valo = new Light(), fadeTotally = true };
starGeneratorScript stars = new starGeneratorScript { star = new GameObject(), interval = 0.5f };
MonoBehaviour[] scripts = { herra, gun, fade, stars };
// SendMessage looks the method up by reflection, so a script that lacks Start or FixedUpdate is
// passed over.
foreach (MonoBehaviour s in scripts) s.SendMessage("Start");
// 400 steps at Time.fixedDeltaTime of 0.02 s make 8 s, and step % 50 prints once per simulated
// second.
for (int step = 1; step <= 400; step++) {
	foreach (MonoBehaviour s in scripts) s.SendMessage("FixedUpdate");
	if (step % 50 == 0)
		Console.WriteLine($"{step / 50} s: herra {herra.transform.position}, laser gun {gun.transform.position} turned {gun.transform.rotation.eulerAngles.z}, light {fade.valo.intensity}, stars {GameObject.scene.Count}");
}
