// Stand-in for the Unity engine: only the members that the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static Object Instantiate(Object original) {
			Console.WriteLine("Instantiate " + original.name);
			return new Object { name = original.name };
		}
	}
	public class GameObject : Object {
		public Transform transform;
		public bool activeSelf = true;
		List<Component> components = new List<Component>();
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}
		public void SetActive(bool value) {
			activeSelf = value;
		}
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { name = name, gameObject = this };
			components.Add(component);
			return component;
		}
		public void SendMessage(string methodName, params object[] value) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null) {
					method.Invoke(component, value);
				}
			}
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Renderer renderer = new Renderer();
		public Transform transform {
			get { return gameObject.transform; }
		}
	}
	public class MonoBehaviour : Component {
	}
	public class Collider : Component {
	}
	public class Transform : Component {
		public Vector3 position;
		public Vector3 looked_at;
		/// <summary>
		/// Only records the point, while Unity's LookAt rotates the transform to face it.
		/// </summary>
		public void LookAt(Vector3 point) {
			looked_at = point;
		}
	}
	public class Renderer {
		public Material material;
	}
	public class Material : Object {
	}
	public struct Vector3 {
		public float x;
		public float y;
		public float z;
		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
	public static class Random {
		static System.Random random = new System.Random();
		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}
	public static class Time {
		public static float timeScale = 1;
	}
	public static class Resources {
		/// <summary>
		/// Any path gives a new object named after that path, unlike Unity, which returns null when
		/// nothing is found there.
		/// </summary>
		public static Object Load(string path) {
			return new Object { name = path };
		}
	}
}
