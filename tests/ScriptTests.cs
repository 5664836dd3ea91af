/*
 * Drives the two scripts as the engine would: it sets the shared Time fields by hand, calls Start,
 * FixedUpdate and LateUpdate directly, and then checks the emitter's on-off state and where the
 * camera settles.
 */
using UnityEngine;
using Xunit;

// One class, as the scripts share the static Time and xunit runs classes in parallel.
public class ScriptTests
{
	[Fact]
	public void EmitterIsOnOnlyBetweenStartAndStop()
	{
		var emitter = new RandomEmitterToggle { startTimeMin = 1, startTimeMax = 1, stopTimeMin = 2, stopTimeMax = 2 };
		Time.time = 0;
		emitter.Start();
		Assert.False(emitter.particleEmitter.emit);
		Time.time = 1.5f;
		emitter.FixedUpdate();
		Assert.True(emitter.particleEmitter.emit);
		Time.time = 2.5f;
		emitter.FixedUpdate();
		Assert.False(emitter.particleEmitter.emit);
	}

	[Fact]
	public void CameraSettlesBehindAndAboveTarget()
	{
		var target = new Transform { position = new Vector3(3, 1, 0), eulerAngles = new Vector3(0, 90, 0) };
		var camera = new SmoothFollow { target = target, targetCube = target, playSlideCamera = 1 };
		Time.deltaTime = 1;
		camera.LateUpdate();
		// A target at x=3 facing +x (yaw 90) puts -7 ten units behind it; the 3 is the number of
		// decimal places compared.
		Assert.Equal(-7, camera.transform.position.x, 3);
		Assert.Equal(8, camera.transform.position.y, 3);
	}

	[Fact]
	public void CameraWithoutTargetStaysPut()
	{
		var camera = new SmoothFollow();
		camera.LateUpdate();
		Assert.Equal(0, camera.transform.position.y);
	}
}
