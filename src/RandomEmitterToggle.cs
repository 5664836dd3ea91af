/*
 * Keeps a particle emitter quiet until a random start time after startup, then restores its
 * inspector-set emission until a random stop time, and gives the renderer one of two materials by
 * coin flip.
 */
using System;

[Serializable]
public partial class RandomEmitterToggle : UnityEngine.MonoBehaviour
{
	public float startTimeMin, startTimeMax, stopTimeMin, stopTimeMax;
	public UnityEngine.Material firstMaterial, secondMaterial;
	public bool isReallyOn;
	public float spawnTime, startTime, stopTime;
	
	public RandomEmitterToggle()
	{
		stopTimeMin = 10;
		stopTimeMax = 10;
	}
	
	public virtual void  Start()
	{
		// The configured emit flag is saved here, because the next line clears it and FixedUpdate
		// restores it later.
		isReallyOn = particleEmitter.emit;
		particleEmitter.emit = false;
		spawnTime = UnityEngine.Time.time;
		// Both times are picked between their min and max, counted from startup; for example, min
		// 2, max 4 and value 0.5 at time 1 give 4.
		startTime = (UnityEngine.Random.value * (startTimeMax - startTimeMin)) + startTimeMin + UnityEngine.Time.time;
		stopTime = (UnityEngine.Random.value * (stopTimeMax - stopTimeMin)) + stopTimeMin + UnityEngine.Time.time;
		if (UnityEngine.Random.value <= 0.5f)
		{
			renderer.material = secondMaterial;
		}
		else
		{
			renderer.material = firstMaterial;
		}
	}
	
	public virtual void  FixedUpdate()
	{
		if (UnityEngine.Time.time > startTime)
		{
			particleEmitter.emit = isReallyOn;
		}
		// This runs after the start check, so once both times have passed, emission ends off.
		if (UnityEngine.Time.time > stopTime)
		{
			particleEmitter.emit = false;
		}
	}
	
	public virtual void  Main()
	{
	}
}
