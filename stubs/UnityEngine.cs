// Stand-in for the Unity engine: only the members the scripts, example and tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		static double Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
		// Turns a's direction towards b's and blends their lengths; a straight blend where there is no angle.
		public static Vector3 Slerp(Vector3 a, Vector3 b, float t) {
			t = Math.Clamp(t, 0f, 1f);
			double la = Math.Sqrt(Dot(a, a)), lb = Math.Sqrt(Dot(b, b)), l = la + (lb - la) * t;
			double w = Math.Acos(Math.Clamp(Dot(a, b) / (la * lb), -1, 1)), s = Math.Sin(w);
			bool arc = s > 1e-6;
			double p = arc ? Math.Sin((1 - t) * w) / s / la * l : 1 - t, q = arc ? Math.Sin(t * w) / s / lb * l : t;
			return new Vector3((float)(a.x * p + b.x * q), (float)(a.y * p + b.y * q), (float)(a.z * p + b.z * q));
		}
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion {
		public Vector3 eulerAngles;
		public static Quaternion identity;
	}

	public static class Mathf {
		public static float Sin(float f) => (float)Math.Sin(f);
	}

	public static class Time {
		public static float fixedDeltaTime = 0.02f;
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation;
		/// <summary>
		/// Unity keeps eulerAngles within 0 to 360, but this stub only adds the angles, so they
		/// grow without wrapping, as the test's expected 1500 needs.
		/// </summary>
		public void Rotate(float x, float y, float z) { rotation.eulerAngles += new Vector3(x, y, z); }
	}

	public class Light {
		public float intensity = 1;
	}

	public class GameObject {
		public static List<GameObject> scene = new List<GameObject>();
		public Transform transform = new Transform();
	}

	public class MonoBehaviour {
		public Transform transform = new Transform();
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
		/// <summary>
		/// Unity's Instantiate clones original, but this stub ignores it and adds a new, empty
		/// GameObject to the static scene list.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			GameObject.scene.Add(copy);
			return copy;
		}
	}
}
