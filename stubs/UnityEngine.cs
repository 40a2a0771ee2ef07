// Stand-in for the Unity engine: only what is called.
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { public static Vector3 zero; }
public struct Quaternion { public static Quaternion identity; }

public class Object {
	/// <summary>
	/// The position and rotation arguments are ignored and no Awake runs on the copies, whereas
	/// Unity places the clone and calls Awake.
	/// </summary>
	public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component
	{
		var copy = new GameObject { components = original.gameObject.components.ConvertAll(component => (Component)component.MemberwiseClone()) };
		copy.components.ForEach(component => component.gameObject = copy);
		return (T)copy.components.Find(component => component is T);
	}
	public static void Destroy(GameObject target) => target.components.Clear();
}

public class GameObject : Object {
	public System.Collections.Generic.List<Component> components = new();
	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		typeof(T).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		return component;
	}
}

public class Component : Object {
	public GameObject gameObject;
	public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);
}

public class Transform : Component {}
public class MonoBehaviour : Component {}
