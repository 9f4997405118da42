// Stand-in for the Unity engine, which can't be had here: only the members the project calls, and a Main that does the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// Destroy does nothing in this stub, unlike Unity, which removes the object.
		/// </summary>
		public static void Destroy(Object obj) { }
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class GameObject : Object
	{
		public GameObject(string name) { this.name = name; }
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			component.SendMessage("Awake");
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Console.WriteLine(message);
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound played: " + clip?.name);
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory here, unlike Unity's PlayerPrefs, which keeps them between
		/// runs.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	static class Engine
	{
		static void Main(string[] args)
		{
			admobcontroler ads = new GameObject("admob").AddComponent<admobcontroler>();
			ads.SendMessage("Start");
			foreach (string methodName in args)
				ads.SendMessage(methodName);
			Console.WriteLine("coins " + GlobalValue.SavedCoins);
		}
	}
}

namespace UnityEngine.UI { }
