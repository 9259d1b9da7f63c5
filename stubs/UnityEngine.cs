// Plain stand-in for the Unity engine: what src/BallControl.cs calls; ground at y = 0
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject = new();
		public Transform transform = new();
		public AudioSource audio = new();
	}
	public class GameObject
	{
		public Collider collider = new();
		public Rigidbody rigidbody = new();
	}
	public class Collider
	{
		public Bounds bounds;
	}
	public struct Bounds
	{
		public Vector3 extents;
	}
	public class Rigidbody
	{
		public Vector3 velocity, torque;
		/// <summary>
		/// Unity adds torque into the body's physics step; this stub only stores the last value so
		/// it can be printed.
		/// </summary>
		public void AddRelativeTorque(Vector3 relativeTorque) => torque = relativeTorque;
	}
	public class Transform
	{
		public Vector3 position;
	}
	public class AudioClip
	{
		public string name;
	}
	public class AudioSource
	{
		public AudioClip clip;
		public float pitch;
		public bool isPlaying;
		public void Play() => isPlaying = true;
	}
	public enum KeyCode { W }
	public static class Input
	{
		public static float horizontal;
		public static bool wDown;
		public static float GetAxis(string axisName) => axisName == "Horizontal" ? horizontal : 0;
		/// <summary>
		/// The key argument is ignored, so every key reads as wDown; Unity reports each key
		/// separately.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => wDown;
	}
	public static class Time
	{
		public static float deltaTime;
	}
	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 up => new() { y = 1 };
		public static Vector3 back => new() { z = -1 };
		public static Vector3 operator *(Vector3 v, float f) => new() { x = v.x * f, y = v.y * f, z = v.z * f };
		public static Vector3 operator -(Vector3 v) => v * -1;
	}
	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) => origin.y >= 0 && origin.y <= -direction.y * maxDistance;
	}
	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}
}
