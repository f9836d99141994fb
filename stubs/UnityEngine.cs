// Plain stand-in for the Unity engine, which is the host of these scripts and can't run here.
// It holds only the members that the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }
	public class Transform : Component { }
	public class Camera : Component { }
	public class MeshFilter : Component { public Mesh mesh = new Mesh(); }
	public class Mesh { public Vector2[] uv = new Vector2[0]; }
	public class MeshRenderer : Component { public Material material = new Material(); }
	public class Material { public Texture mainTexture; }
	public class Texture { public string name; }
	public struct Vector3 { }
	public class SerializeField : Attribute { }
	public static class Debug { }

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject() { transform = AddComponent<Transform>(); }

		public void SetActive(bool value) => activeSelf = value;

		// As the engine does, a new component is woken at once.
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName)
		{
			foreach (var component in components.ToArray())
				Call(component, methodName);
		}

		static void Call(Component component, string methodName) =>
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}
}

namespace UnityEngine.SceneManagement
{
	public class SceneManager { }
}
