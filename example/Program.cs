// Does the engine's part: makes the objects, advances time and calls the scripts.
using System;
using UnityEngine;

var emitter = new RandomEmitterToggle { firstMaterial = new Material(), secondMaterial = new Material(), startTimeMin = 1, startTimeMax = 3, stopTimeMin = 5 };
var target = new Transform();
var camera = new SmoothFollow { target = target, targetCube = target };
Time.deltaTime = 0.02f;
emitter.Start();
Console.WriteLine(emitter.renderer.material == emitter.firstMaterial ? "first material" : "second material");
// Six hundred frames of 0.02 seconds each cover 12 seconds, which runs past the stopTimeMin of 5.
for (int frame = 1; frame <= 600; frame++)
{
	// Set before the scripts run, so each one sees this frame's time.
	Time.time = frame * Time.deltaTime;
	// Moves and turns the target each frame so the camera has something to follow.
	target.position.z += 0.1f;
	target.eulerAngles.y += 0.5f;
	emitter.FixedUpdate();
	camera.LateUpdate();
	var p = camera.transform.position;
	Console.WriteLine($"{Time.time:F2} emit={emitter.particleEmitter.emit} camera=({p.x:F2}, {p.y:F2}, {p.z:F2})");
}
