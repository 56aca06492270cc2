using System;
using System.IO;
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

	protected static T Add<T>(string name = "object") where T : Component {
		return new GameObject(name).AddComponent<T>();
	}

	protected static void Tap(Component script) {
		script.gameObject.SendMessage("OnMouseDown");
		script.gameObject.SendMessage("OnMouseUp");
	}
}
