// Stands in for the Unity engine: only what the title screen's scripts call, and the state that stubs/Host.cs sets.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;

	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}
}

public struct Ray {
	public Vector3 origin;
}

public struct RaycastHit {
	public Transform transform;
}

public enum TouchPhase { Began }

public struct Touch {
	public TouchPhase phase;
	public Vector3 position;
}

public enum KeyCode { UpArrow, DownArrow, Return }

public class Texture2D {
	public string name;
}

public class Material {
	public Texture2D mainTexture;
}

public class Renderer {
	public Material material = new();
}

public class Transform {
	public string name;
	public Vector3 position, localScale;
}

public class GameObject {
	public Transform transform = new();
}

public static class Time {
	public static int frameCount;
}

public class MonoBehaviour {
	public Renderer renderer = new();

	public void SendMessage (string methodName) {
		// Sees only non-public methods and throws when none matches; Unity also calls public ones
		// and only logs an error.
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}
}

public static class Input {
	public static string key;
	public static int touchCount;
	public static bool mouseButtonDown;
	public static Vector3 mousePosition;

	public static bool GetKey (KeyCode code) {
		return code.ToString().Equals(key, StringComparison.OrdinalIgnoreCase);
	}

	public static Touch GetTouch (int index) {
		return new Touch { phase = TouchPhase.Began, position = mousePosition };
	}

	public static bool GetMouseButtonDown (int button) {
		return mouseButtonDown;
	}
}

public class Camera {
	public static Camera main = new();

	public Ray ScreenPointToRay (Vector3 point) {
		return new Ray { origin = new Vector3((point.x - 400) / 100, (point.y - 300) / 100, -1) };
	}
}

public static class Physics {
	public static List<Transform> colliders = new();

	public static bool Raycast (Ray ray, out RaycastHit hit, float maxDistance) {
		// Takes the first listed box around the origin's x and y, not Unity's nearest hit along
		// the ray.
		hit.transform = colliders.Find(c => Math.Abs(ray.origin.x - c.position.x) <= c.localScale.x / 2
			&& Math.Abs(ray.origin.y - c.position.y) <= c.localScale.y / 2 && c.position.z - ray.origin.z <= maxDistance);
		return hit.transform != null;
	}
}

public static class Application {
	public static void LoadLevel (string name) {
		Console.WriteLine("LoadLevel " + name);
		Environment.Exit(0);
	}

	public static void Quit () {
		Console.WriteLine("Quit");
		Environment.Exit(0);
	}
}
