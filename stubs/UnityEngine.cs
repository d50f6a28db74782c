// Stands in for the Unity engine: only the members that the scripts and the start use, as plain values.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {
	public Transform transform = new Transform ();

	public void SendMessage (string methodName) {
		// Unlike Unity, which also calls the method on the other MonoBehaviours of the same
		// GameObject, this stub calls only this object's own method of that name, public or not.
		GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
	}
}

public class Transform {
	public Vector3 position, up = new Vector3 (0, 1, 0);
	public Quaternion rotation;
	public Transform parent;
}

public struct Vector3 {
	public float x, y, z;

	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public Vector3 normalized {
		get {
			// A zero vector gives NaN parts here, where Unity returns a zero vector.
			float length = System.MathF.Sqrt (x * x + y * y + z * z);
			return new Vector3 (x / length, y / length, z / length);
		}
	}

	public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);

	public override string ToString () => $"({x}, {y}, {z})";
}

public struct Quaternion {
	public Vector3 eulerAngles;

	public static Quaternion Euler (float x, float y, float z) => new Quaternion { eulerAngles = new Vector3 (x, y, z) };
}

public class GameObject {
	public Transform transform = new Transform ();
	public bool activeSelf = true;

	public void SetActive (bool value) => activeSelf = value;
}

public class Camera {
	public bool enabled;
}

public static class Physics {
	public static Vector3 gravity;
}

public enum KeyCode { Escape }

public static class Input {
	public static string keyDown;

	public static bool GetKeyDown (KeyCode key) => key.ToString () == keyDown;
}

public static class Application {
	public static bool isQuitting;
	public static string loadedLevelName;

	public static void Quit () => isQuitting = true;

	public static void LoadLevel (string name) => loadedLevelName = name;
}
