// Stand-in for the Unity engine: only what the scripts and example/ use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class MonoBehaviour : Component { }
	public class GameObject
	{
		readonly List<Component> components = new();
		public readonly Transform transform = new();
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : Component, new()
		{
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}
		public T GetComponent<T>() where T : class => components.Find(c => c is T) as T;
		/// <summary>
		/// Unity reports an error when no component on the object has the method; this stub skips
		/// such a component silently.
		/// </summary>
		public void SendMessage(string methodName, params object[] value) => components.ForEach(c =>
			c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value));
	}
	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
		public Transform parent;
		/// <summary>
		/// Unity's Translate moves along the object's own rotated axes by default; this stub adds
		/// the vector straight to position and ignores rotation.
		/// </summary>
		public void Translate(Vector3 translation) { position.x += translation.x; position.y += translation.y; position.z += translation.z; }
	}
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 left => new(-1, 0, 0);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	}
	public record struct Quaternion(Vector3 eulerAngles) { public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z)); }
	public class MovieTexture { public bool loop, isPlaying; public void Play() { isPlaying = true; } }
	public class Material { public object mainTexture; }
	public class Renderer : Component { public Material material = new(); }
	public class AudioSource : Component { public bool isPlaying; public void Play() { isPlaying = true; } }
	public class Animator : Dictionary<string, bool> { public void SetBool(string name, bool value) { this[name] = value; } }
	public enum RigidbodyConstraints { None, FreezeAll }
	public class Rigidbody : Component { public RigidbodyConstraints constraints; }
	public class Collision { public GameObject gameObject; }
	public static class Screen { public static int width; }
	public static class Time { public static float deltaTime; }
	public static class Input
	{
		public static Vector3 mousePosition;
		public static readonly bool[] mouseButtons = new bool[3];
		public static readonly Dictionary<string, float> axes = new();
		public static bool GetMouseButton(int button) => mouseButtons[button];
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}
}
namespace UnityEngine.UI
{
	public class Slider { public float value; }
}
