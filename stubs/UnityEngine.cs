// Plain stand-in for the Unity engine: only what the script and the example call.
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		// As the engine calls Start and Update, private ones too.
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}
	public class Transform {
		public Quaternion localRotation;
		public Transform transform => this;
	}
	public class Rigidbody {
		public Vector3 velocity;
	}
	public record struct Vector3(float x, float y, float z) {
		public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);
	}
	public record struct Quaternion(System.Numerics.Quaternion q) {
		public static Quaternion operator *(Quaternion a, Quaternion b) => new(a.q * b.q);
		// Degrees; turns about z, then x, then y.
		public static Quaternion Euler(Vector3 e) => new(System.Numerics.Quaternion.CreateFromYawPitchRoll(e.y * Mathf.Deg2Rad, e.x * Mathf.Deg2Rad, e.z * Mathf.Deg2Rad));
	}
	public static class Mathf {
		internal const float Deg2Rad = System.MathF.PI / 180;
		public static float Lerp(float a, float b, float t) => a + (b - a) * System.Math.Clamp(t, 0, 1);
	}
	public static class Random {
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}
	public static class Input {
		// No keyboard or pad here.
		public static float GetAxis(string axisName) => 0;
	}
	public static class Time {
		public static float deltaTime;
	}
}
