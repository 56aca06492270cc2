// Stand-in for the Unity engine's objects, components and frame loop, so that the game's scripts run
// without the engine. Not a rebuilt engine: only what the scripts, the example host and the tests use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public class Object {
	public string name;

	public static Object Instantiate(Object original) {
		return Instantiate(original, ((GameObject)original).transform.position, Quaternion.identity);
	}

	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		// In this stub the clone is a bare object named with "(Clone)" at the given position,
		// carrying none of the original's components. Unity copies the whole object, components
		// included.
		GameObject copy = new GameObject(original.name + "(Clone)");
		copy.transform.position = position;
		return copy;
	}

	public static void Destroy(Object obj) {
		// In this stub removal is immediate and only for game objects, so a component passed here
		// stays. Unity destroys components too and delays destruction until the end of the frame.
		if (obj is GameObject) Engine.objects.Remove((GameObject)obj);
	}

	public static void DontDestroyOnLoad(Object obj) {
		((GameObject)obj).kept = true;
	}
}

public class GameObject : Object {
	public string tag = "Untagged";
	public Transform transform;
	public readonly List<Component> components = new List<Component>();
	internal bool kept;

	public GameObject(string name) {
		this.name = name;
		transform = AddComponent<Transform>();
		Engine.objects.Add(this);
	}

	public static GameObject Find(string name) {
		return Engine.objects.Find(o => o.name == name);
	}

	public T AddComponent<T>() where T : Component {
		return (T)AddComponent(typeof(T));
	}

	public Component AddComponent(Type type) {
		Component component = (Component)Activator.CreateInstance(type);
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component {
		return components.OfType<T>().FirstOrDefault();
	}

	public void SendMessage(string methodName, object value = null) {
		foreach (Component component in components.ToArray()) Engine.Send(component, methodName, value);
	}
}

public class Component : Object {
	public GameObject gameObject;
	internal bool awake, started;

	public Transform transform { get { return gameObject.transform; } }
	public string tag { get { return gameObject.tag; } }

	public T GetComponent<T>() where T : Component {
		return gameObject.GetComponent<T>();
	}
}

public class Transform : Component {
	public Vector3 position;

	public void Translate(Vector3 translation) {
		position = position + translation;
	}

	public void Translate(float x, float y, float z) {
		Translate(new Vector3(x, y, z));
	}
}

public class MonoBehaviour : Component {
	public void StartCoroutine(IEnumerator routine) {
		Engine.Step(this, routine);
	}

	public static void print(object message) {
		Debug.Log(message);
	}
}

public class WaitForSeconds {
	public float seconds;

	public WaitForSeconds(float seconds) {
		this.seconds = seconds;
	}
}

/// <summary>
/// The engine's part: sends the scripts their messages a frame at a time and resumes their coroutines.
/// </summary>
public static class Engine {
	public static readonly List<GameObject> objects = new List<GameObject>();
	static readonly List<Waiting> waiting = new List<Waiting>();
	static int frame;
	internal static double time;

	class Waiting {
		public MonoBehaviour owner;
		public IEnumerator routine;
		public int frame;
		public double due;
	}

	// Runs a coroutine up to its next yield and keeps it until that yield is due.
	internal static void Step(MonoBehaviour owner, IEnumerator routine) {
		if (!routine.MoveNext()) return;
		WaitForSeconds wait = routine.Current as WaitForSeconds;
		waiting.Add(new Waiting { owner = owner, routine = routine, frame = frame, due = time + (wait == null ? 0 : wait.seconds) });
	}

	// Calls a message on a component by name, public or not, as the engine does.
	internal static void Send(Component component, string message, object value) {
		MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method == null) return;
		object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
		method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arguments, null);
	}

	static IEnumerable<Component> Live() {
		foreach (GameObject o in objects.ToArray())
			foreach (Component c in o.components.ToArray())
				if (objects.Contains(o)) yield return c;
	}

	public static void Frame() {
		// In this stub Awake waits for the next frame. Unity calls it as soon as the component is
		// added.
		foreach (Component c in Live()) if (!c.awake) { c.awake = true; Send(c, "Awake", null); }
		foreach (Component c in Live()) if (c.awake && !c.started) { c.started = true; Send(c, "Start", null); }
		foreach (Component c in Live()) if (c.started) Send(c, "Update", null);
		foreach (Waiting w in waiting.ToArray()) {
			if (!objects.Contains(w.owner.gameObject)) waiting.Remove(w);
			else if (w.frame < frame && w.due <= time + 1e-6) {
				waiting.Remove(w);
				Step(w.owner, w.routine);
			}
		}
		Input.mouseButtonDown = false;
		time += Time.deltaTime;
		frame++;
	}

	public static void Run(float seconds) {
		double end = time + seconds - 1e-6;
		while (time < end) Frame();
	}
}
}
