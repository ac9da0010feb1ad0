// A plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;
using static System.MathF;
using N = System.Numerics;

namespace UnityEngine {
	public class Object {
		public static List<Object> destroyed = new ();
		/// <summary>
		/// Unlike Unity, which removes the object at the end of the frame, this stub only records
		/// it in a static list.
		/// </summary>
		public static void Destroy (Object o) => destroyed.Add (o);
	}
	public class GameObject : Object {
		public string tag;
		public Transform transform;
		List<Component> osat = new ();
		public GameObject () => transform = AddComponent<Transform> ();
		public T AddComponent<T> () where T : Component, new() {
			var o = new T { gameObject = this };
			osat.Add (o);
			return o;
		}
		public T GetComponent<T> () => (T)(object)osat.Find (o => o is T);
		public void SendMessage (string nimi, params object[] arvot) {
			foreach (var o in osat)
				o.GetType ().GetMethod (nimi, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (o, arvot);
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component {}
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		public void Translate (Vector3 v) {
			var e = rotation.eulerAngles * (PI / 180);
			var r = N.Vector3.Transform (new (v.x, v.y, v.z), N.Quaternion.CreateFromYawPitchRoll (e.y, e.x, e.z));
			position += new Vector3 (r.X, r.Y, r.Z);
		}
		public void LookAt (Transform t) {
			var d = t.position - position;
			rotation = new (new Vector3 (Atan2 (-d.y, Sqrt (d.x * d.x + d.z * d.z)), Atan2 (d.x, d.z), 0) * (180 / PI));
		}
	}
	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 up => new (0, 1, 0);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float k) => new (a.x * k, a.y * k, a.z * k);
		public override string ToString () => $"({x}, {y}, {z})";
	}
	public record struct Quaternion (Vector3 eulerAngles) {
		public static Quaternion Euler (float x, float y, float z) => new (new (x, y, z));
	}
	public static class Input {
		public static Dictionary<string, float> axes = new ();
		/// <summary>
		/// An axis that is not set gives 0 here, unlike Unity, which throws for an undefined axis.
		/// </summary>
		public static float GetAxis (string nimi) => axes.GetValueOrDefault (nimi);
	}
	public static class Time { public static float deltaTime; }
	public static class Mathf { public static float Abs (float f) => Math.Abs (f); }
	public static class Debug { public static void Log (object o) => Console.WriteLine (o); }
	public enum ForceMode { VelocityChange }
	public class Rigidbody : Component {
		public Vector3 velocity;
		public void AddForce (Vector3 f, ForceMode m) => velocity += f;
	}
	public class Animation : Component {
		public string clip;
		public void Play (string nimi) => clip = nimi;
	}
	public class Collision { public GameObject gameObject; }
}
