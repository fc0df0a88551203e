// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public static void DontDestroyOnLoad(Object target) => Console.WriteLine("Keeping " + target.GetType().Name);
	}

	public class RequireComponent : Attribute { public RequireComponent(Type type) {} }
	public class GameObject : Object { public Dictionary<Type, Component> components = []; }

	public class Component : Object
	{
		public GameObject gameObject = new();
		public AudioSource audio => GetComponent<AudioSource>();

		public T GetComponent<T>() where T : Component, new()
		{
			// A missing component is created and attached here, unlike Unity, which returns null.
			if (!gameObject.components.TryGetValue(typeof(T), out var component))
				gameObject.components[typeof(T)] = component = new T { gameObject = gameObject };
			return (T)component;
		}

		/// <summary>
		/// Only this component's non-public methods are called, unlike Unity, which reaches every
		/// script on the object.
		/// </summary>
		public void SendMessage(string method, params object[] args) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
	}

	public class MonoBehaviour : Component {}
	public class Collider2D : Component {}
	public class AudioClip : Object {}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool isPlaying;
		public void Play() { isPlaying = true; Console.WriteLine("Playing " + clip.name); }
		public void Stop() => isPlaying = false;
	}

	public class Animator : Component
	{
		Dictionary<string, bool> bools = [];
		public bool GetBool(string name) => bools.GetValueOrDefault(name);
		public void SetBool(string name, bool value) { bools[name] = value; Console.WriteLine(name + " = " + value); }
	}

	public static class Application { public static void LoadLevel(string name) => Console.WriteLine("Loading level " + name); }
}
