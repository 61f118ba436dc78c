// A stand-in for the Unity engine: only what src/ and example/ call, doing the real work.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public record struct Vector3(float x, float y, float z) {
		public static Vector3 forward => new(0, 0, 1);
		public static Vector3 left => new(-1, 0, 0);
		public static Vector3 up => new(0, 1, 0);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
	}

	public record struct Rect(float x, float y, float width, float height);

	public enum ScaleMode { ScaleToFit }

	public class Object {
		public string name;

		public static GameObject Instantiate(GameObject original, Vector3 position, Vector3 rotation){
			GameObject clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
			// Past its Transform, which the clone has of its own.
			foreach (Component component in original.components.Skip(1)) {
				Component copy = (Component)component.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			clone.transform.position = position;
			clone.transform.eulerAngles = rotation;
			return clone;
		}

		/// <summary>
		/// Removes the object at once, whereas Unity delays destruction until after the current
		/// frame's updates.
		/// </summary>
		public static void Destroy(GameObject obj) => Engine.scene.Remove(obj);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();

		/// <summary>
		/// includeInactive is ignored, so inactive objects are always included, while Unity skips
		/// them when it is false.
		/// </summary>
		public T[] GetComponentsInChildren<T>(bool includeInactive)
			=> Engine.scene.Where(o => o.transform.IsUnder(transform)).SelectMany(o => o.components.OfType<T>()).ToArray();
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Transform parent;
		public Vector3 position;
		public Vector3 eulerAngles;
		/// <summary>
		/// Adds only the parent's position, whereas Unity also applies the parent's rotation and
		/// scale.
		/// </summary>
		public Vector3 localPosition { set { position = parent == null ? value : parent.position + value; } }
		/// <summary>
		/// Gives Euler angles, where Unity's rotation is a quaternion.
		/// </summary>
		public Vector3 rotation => eulerAngles;
		public void Rotate(Vector3 eulers) => eulerAngles += eulers;

		internal bool IsUnder(Transform ancestor) => this == ancestor || parent != null && parent.IsUnder(ancestor);
	}

	public class GameObject : Object {
		internal List<Component> components = new();
		internal bool started;
		public Transform transform;
		public string tag = "Untagged";
		public bool activeSelf = true;

		public GameObject(string name){
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new(){
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName, params object[] args){
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList()) {
				behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(behaviour, args);
			}
		}
	}

	public class Camera : Component {
		/// <summary>
		/// Settable fields here, while in Unity these are read-only.
		/// </summary>
		public int pixelWidth, pixelHeight;
	}

	public class AudioSource : Component {
		public void Play() => Console.WriteLine(gameObject.name + " sound");
	}

	public class Collider : Component { }

	public class Texture : Object { }

	public static class Time {
		public static float deltaTime;
	}

	public static class Input {
		internal static string[] keys;
		public static bool GetKeyDown(string name) => keys.Contains(name);
	}

	public static class GUI {
		public static void Label(Rect position, string text) => Console.WriteLine(text);

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
			=> Console.WriteLine(image.name + " at " + position.x + "," + position.y);
	}

	public static class Engine {
		public static List<GameObject> scene = new();

		public static void Frame(float deltaTime, string[] keys){
			Time.deltaTime = deltaTime;
			Input.keys = keys;
			foreach (GameObject o in scene.Where(o => o.activeSelf && !o.started).ToList()) {
				o.started = true;
				o.SendMessage("Start");
			}
			foreach (string method in new[] { "Update", "OnGUI" }) {
				foreach (GameObject o in scene.Where(o => o.activeSelf).ToList()) o.SendMessage(method);
			}
		}
	}
}
