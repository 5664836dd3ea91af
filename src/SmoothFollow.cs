/*
 * Places the camera behind a yaw-only heading and above a height, both damped toward the `target`
 * transform's values, but keeps it a fixed horizontal `distance` from `targetCube` and always
 * looks at that object. While `playSlideCamera` is positive, the wanted height rises by
 * `slideHeight`.
 */
using System;

[Serializable]
public partial class SmoothFollow : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform target, targetCube;
	public float distance, height, slideHeight, heightDamping, rotationDamping;
	public int playSlideCamera;
	
	public SmoothFollow()
	{
		distance = 10f;
		height = 5f;
		slideHeight = 2f;
		heightDamping = 2f;
		rotationDamping = 3f;
	}
	
	public virtual void  start()
	{
	}
	
	public virtual void  LateUpdate()
	{
		if (!target)
			return;
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		if (playSlideCamera > 0)
			wantedHeight += slideHeight;
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		// The damping is scaled by frame time; for example, rotationDamping 3 at deltaTime 0.02
		// closes 6% of the remaining angle each frame.
		currentRotationAngle = UnityEngine.Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * UnityEngine.Time.deltaTime);
		currentHeight = UnityEngine.Mathf.Lerp(currentHeight, wantedHeight, heightDamping * UnityEngine.Time.deltaTime);
		// Only the yaw is kept, so the target's pitch and roll never tilt the camera.
		UnityEngine.Quaternion currentRotation = UnityEngine.Quaternion.Euler(0f, currentRotationAngle, 0f);
		// The camera is anchored to targetCube's position, then pushed back along the damped
		// heading, so its offset follows the rotation without lagging the cube.
		transform.position = targetCube.position;
		transform.position = transform.position - ((currentRotation * UnityEngine.Vector3.forward) * distance);
		UnityEngine.Vector3 position = transform.position;
		// The damped height replaces y after the horizontal placement.
		position.y = currentHeight;
		transform.position = position;
		transform.LookAt(targetCube);
	}
	
	public virtual void  Main()
	{
	}
}
