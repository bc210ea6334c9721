// Stand-in for the Unity engine: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		// Destroying a game object sends OnDestroy to its components, which get no message after.
		public static void Destroy(Object obj) {
			// Acts at once and ignores anything but a game object, whereas Unity destroys at frame
			// end and also removes single components.
			if (obj is GameObject gameObject) {
				gameObject.SendMessage("OnDestroy");
				gameObject.components.Clear();
			}
		}

		public static void DontDestroyOnLoad(Object obj) {
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
	}

	public class GameObject : Object
	{
		internal List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public void SendMessage(string methodName) {
			foreach (MonoBehaviour component in components.ToArray()) {
				Call(component, methodName);
			}
		}

		static void Call(MonoBehaviour component, string methodName) {
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public static class Application
	{
		public static string persistentDataPath {
			get { return Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Program")).FullName; }
		}
	}

	public static class Debug
	{
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}
