using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty level with nothing saved, and reads what the engine stand-in prints.
/// </summary>
public class Scene {
	protected readonly StringWriter output = new StringWriter();

	public Scene() {
		Engine.objects.Clear();
		PlayerPrefs.DeleteAll();
		Application.targetFrameRate = 0;
		Console.SetOut(output);
	}

	protected static Component Add(Type script, string name = "object") {
		return new GameObject(name).AddComponent(script);
	}

	protected static T Add<T>(string name = "object") where T : Component {
		return (T)Add(typeof(T), name);
	}

	// Each text mesh field gets a text mesh of its own, as the scene wires them.
	protected static T AddWithTexts<T>() where T : Component {
		T script = Add<T>(typeof(T).Name);
		foreach (FieldInfo field in typeof(T).GetFields())
			if (field.FieldType == typeof(tk2dTextMesh)) field.SetValue(script, Add<tk2dTextMesh>(field.Name));
		return script;
	}

	protected static void Tap(Component script) {
		script.gameObject.SendMessage("OnMouseDown");
		script.gameObject.SendMessage("OnMouseUp");
	}
}
