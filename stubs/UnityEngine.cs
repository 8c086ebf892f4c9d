// A plain stand-in for the Unity engine, which is not on this machine: only the members that src/ calls,
// plus the engine's own part in running a script: AddComponent creates it and calls its Awake, and
// SendMessage calls a message such as OnGUI. GUI.Label writes to standard output, the stand-in's screen.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public bool keptOnLoad;
		public bool destroyed;
		public static void DontDestroyOnLoad(Object target){ target.keptOnLoad = true; }
		public static void Destroy(Object obj){ obj.destroyed = true; }
	}

	public class GameObject : Object
	{
		public Transform transform;
		private List<Component> components = new List<Component>();
		public GameObject(){
			transform = new Transform { gameObject = this };
		}
		public T AddComponent<T>() where T : Component, new(){
			T component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}
		public void SendMessage(string methodName){
			foreach(Component component in components.ToArray())
				Call(component, methodName);
		}
		private static void Call(Component component, string methodName){
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(method != null)
				method.Invoke(component, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {}

	public class MonoBehaviour : Component {}

	public class ScriptableObject : Object {}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height){
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 600; } }
	}

	public static class GUI
	{
		public static void Label(Rect position, string text){ System.Console.Write(text); }
	}
}
