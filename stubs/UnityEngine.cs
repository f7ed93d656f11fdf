// Stands in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Mesh {
	public string name;
}

public class Material {
	public string name;
}

public struct Vector3 {
	public float x, y, z;
	public float magnitude => (float)System.Math.Sqrt (x * x + y * y + z * z);
}

public class Component {
	public GameObject gameObject;
}

public class MonoBehaviour : Component {
}

public class Rigidbody : Component {
	public Vector3 angularVelocity;
}

public class MeshFilter : Component {
	public Mesh mesh;
}

public class MeshRenderer : Component {
	public Material material;
}

public class GameObject {
	List<Component> components = new ();

	public T AddComponent<T> () where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add (component);
		return component;
	}

	public T GetComponent<T> () where T : Component {
		return (T)components.Find (c => c is T);
	}

	/// <summary>
	/// Unhandled messages pass silently in this stub; Unity by default logs an error when nothing
	/// receives one.
	/// </summary>
	public void SendMessage (string methodName) {
		foreach (Component component in components)
			component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
	}
}
