// A stand-in for the Unity engine, which does not run here: only the members that src/ calls.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new Transform();
		public ParticleEmitter particleEmitter = new ParticleEmitter();
		public Renderer renderer = new Renderer();
	}

	public class ParticleEmitter { public bool emit = true; }
	public class Renderer { public Material material; }
	public class Material { }

	public class Transform
	{
		public Vector3 position, eulerAngles;
		public static implicit operator bool(Transform t) => t != null;
		/// <summary>
		/// Sets only the yaw toward the target, unlike Unity, which also pitches the transform to
		/// face it.
		/// </summary>
		public void LookAt(Transform t) => eulerAngles.y = (System.MathF.Atan2(t.position.x - position.x, t.position.z - position.z) * 180 / System.MathF.PI + 360) % 360;
	}

	/// <summary>
	/// Plain fields that the caller sets, unlike Unity, which advances them itself.
	/// </summary>
	public static class Time { public static float time, deltaTime; }

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static float value => (float)random.NextDouble();
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) => a + (b - a) * System.Math.Clamp(t, 0f, 1f);
		public static float LerpAngle(float a, float b, float t) => Lerp(a, a + ((b - a) % 360 + 540) % 360 - 180, t);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
	}

	public struct Quaternion
	{
		System.Numerics.Quaternion rotation;
		public static Quaternion Euler(float x, float y, float z) => new Quaternion { rotation = System.Numerics.Quaternion.CreateFromYawPitchRoll(y * System.MathF.PI / 180, x * System.MathF.PI / 180, z * System.MathF.PI / 180) };
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var r = System.Numerics.Vector3.Transform(new System.Numerics.Vector3(v.x, v.y, v.z), q.rotation);
			return new Vector3(r.X, r.Y, r.Z);
		}
	}
}
