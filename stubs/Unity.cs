// Stands in for Unity: what walk.cs calls, and the host that runs it.
#:include ../src/Assets/walk.cs
using System.Reflection;
using UnityEngine;
var w = new walk ();
Animator anim = new ();
CharacterController controller = new ();
MonoBehaviour.all = [new Transform (), anim, controller, w];
void Call (string name) => typeof (walk).GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (w, null);
Call ("Start");
for (string keys; (keys = Console.ReadLine ()) != null;) {
	Input.Next (keys.ToUpperInvariant ());
	Call ("Update");
	Console.WriteLine ($"speed {anim.value:0.0} turn {w.transform.y} move {controller.moved.z:0.0}");
}
namespace UnityEngine {
	public enum KeyCode { W = 'W', S = 'S', D = 'D', A = 'A' }
	public record struct Vector3 (float z) {
		public static Vector3 forward => new (1);
		public static Vector3 operator * (Vector3 v, float f) => new (v.z * f);
	}
	public class MonoBehaviour {
		public static object[] all;
		public T GetComponent<T> () => all.OfType<T> ().First ();
		public Transform transform => GetComponent<Transform> ();
	}
	public class Transform {
		public float y;
		/// <summary>
		/// Rotate replaces the stored y angle, unlike Unity, which adds each rotation to the
		/// current one.
		/// </summary>
		public void Rotate (float x, float y, float z) => this.y = y;
		/// <summary>
		/// Returns the vector unturned, unlike Unity, which applies the transform's rotation.
		/// </summary>
		public Vector3 TransformDirection (Vector3 v) => v;
	}
	public class Animator {
		public float value;
		public void SetFloat (string name, float v) => value = v;
	}
	public class CharacterController {
		public Vector3 moved;
		public void SimpleMove (Vector3 v) => moved = v;
	}
	public static class Input {
		static string now = "", last = "";
		public static void Next (string keys) { last = now; now = keys; }
		public static bool GetKey (KeyCode k) => now.Contains ((char)k);
		public static bool GetKeyUp (KeyCode k) => last.Contains ((char)k) && !GetKey (k);
		static float Held (char k) => now.Contains (k) ? 1 : 0;
		public static float GetAxis (string axis) => axis == "Horizontal" ? Held ('D') - Held ('A') : Held ('W') - Held ('S');
	}
}
