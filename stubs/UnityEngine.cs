// Stand-in for the Unity engine: only the members the scripts, the start and the tests use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		public static void print(object message) { Console.WriteLine(message); }
	}

	public class GameObject
	{
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Unlike Unity, calls no Awake or OnEnable on the new component.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SetActive(bool value)
		{
			bool enabling = value && !activeSelf;
			activeSelf = value;
			if (enabling)
				SendMessage("OnEnable");
		}

		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// No receiver at all is silent here; Unity logs an error by default.
				if (method != null)
					method.Invoke(component, null);
			}
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
	}

	public static class Application
	{
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}
}
