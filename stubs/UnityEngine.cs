// Stand-in for the Unity engine: it prints what a player would see or hear.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		internal GameObject gameObject;
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SetActive (bool value)
		{
			Console.WriteLine (name + (value ? " shown" : " hidden"));
		}
	}

	public class MonoBehaviour : Component
	{
		public T GetComponent<T> ()
		{
			return gameObject.components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot (AudioClip clip, float volumeScale)
		{
			Console.WriteLine ("plays " + clip.name + " at " + volumeScale * AudioListener.volume);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue)
		{
			return values.GetValueOrDefault (key, defaultValue);
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static void Save ()
		{
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		// The key pressed in this frame, set by the host.
		public static KeyCode pressed;

		public static bool GetKeyDown (KeyCode key)
		{
			return key == pressed;
		}
	}

	public static class Application
	{
		public static event Action quitting;

		public static void OpenURL (string url)
		{
			Console.WriteLine ("opens " + url);
		}

		public static void Quit ()
		{
			Console.WriteLine ("quits");
			quitting?.Invoke ();
		}
	}
}

namespace UnityEngine.UI
{
}

namespace ThirdPersonController
{
}
