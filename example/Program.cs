// The example host: it plays the engine's part for the scripts, reading one command a line from standard
// input (see README.md). Each command but wait and show is followed by one frame.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

class Program {
	static void Main() {
		string line;
		// The loop ends when ReadLine returns null at the end of input.
		while ((line = Console.ReadLine()) != null) {
			// With RemoveEmptyEntries, runs of spaces give no empty words, and a blank line gives
			// none at all, so it is skipped.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			try {
				Run(words);
			} catch (Exception e) {
				// Any failure is reported and the next line is still read. That covers an unknown
				// command, a missing object, a missing word (an index error) or a number that does
				// not parse.
				Console.WriteLine("'" + line + "' failed: " + e.Message);
			}
		}
	}

	static void Run(string[] words) {
		switch (words[0]) {
		case "add":
			Add(words);
			break;
		case "tap":
			GameObject tapped = Find(words[1]);
			tapped.SendMessage("OnMouseDown");
			tapped.SendMessage("OnMouseUp");
			break;
		case "drag":
			GameObject dragged = Find(words[1]);
			// The press starts at the object's own position, so OnMouseDown sees the grab point on
			// the object. The mouse then moves to the given x and y before OnMouseDrag.
			Input.mousePosition = dragged.transform.position;
			dragged.SendMessage("OnMouseDown");
			Input.mousePosition = new Vector3(Number(words[2]), Number(words[3]), 0);
			dragged.SendMessage("OnMouseDrag");
			dragged.SendMessage("OnMouseUp");
			break;
		case "hit":
			// The other party is a throwaway object named and tagged with the given tag. Its
			// Collider is passed to OnTriggerEnter, and the object is removed again before the
			// frame runs.
			GameObject other = new GameObject(words[2]) { tag = words[2] };
			Find(words[1]).SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
			UnityEngine.Object.Destroy(other);
			break;
		case "tilt":
			// Only x is set, and the tilt stays until the next tilt command.
			Input.acceleration = new Vector3(Number(words[1]), 0, 0);
			break;
		case "click":
			Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
			// The press lasts one frame: the frame at the end of Run lets Update see it, and then
			// Engine.Frame clears it.
			Input.mouseButtonDown = true;
			break;
		case "wait":
			// This command returns early, so it adds no extra frame. For example, "wait 1" at the
			// default 60 frames a second runs 60 frames.
			Engine.Run(Number(words[1]));
			return;
		case "show":
			Show();
			return;
		default:
			throw new ArgumentException("no command " + words[0]);
		}
		// Every other command ends with exactly one frame, so Awake, Start and Update see what it
		// changed.
		Engine.Frame();
	}

	// A new object with its scripts and fields; an empty field of an object or component type gets a new
	// object named after it, the way a scene wires the Inspector.
	static void Add(string[] words) {
		// Words after the name are either script types or field=value pairs, taken in order. Set
		// only searches components already added, so a pair must follow the script that owns its
		// field.
		GameObject added = new GameObject(words[1]);
		foreach (string word in words.Skip(2)) {
			int equals = word.IndexOf('=');
			if (equals < 0) added.AddComponent(Script(word));
			else Set(added, word.Substring(0, equals), word.Substring(equals + 1));
		}
		// Once all words are applied, each public instance field still null whose type is
		// GameObject or a Component gets a new object named after the field. For a component type,
		// that component is added to the new object.
		foreach (Component component in added.components)
			foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.GetValue(component) == null && (field.FieldType == typeof(GameObject) || field.FieldType.IsSubclassOf(typeof(Component)))) {
					GameObject part = new GameObject(field.Name);
					field.SetValue(component, field.FieldType == typeof(GameObject) ? part : part.AddComponent(field.FieldType));
				}
	}

	static Type Script(string name) {
		Type type = typeof(Globals).Assembly.GetType(name) ?? typeof(Camera).Assembly.GetType(name) ?? typeof(Camera).Assembly.GetType("UnityEngine." + name);
		if (type == null || !type.IsSubclassOf(typeof(Component))) throw new ArgumentException("no script " + name);
		return type;
	}

	static void Set(GameObject target, string name, string value) {
		foreach (Component component in target.components) {
			// Components are searched in the order they were added, Transform first, and the first
			// one with the field takes the value.
			FieldInfo field = component.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
			if (field == null) continue;
			// The text is converted to the field's type with invariant culture. A type that
			// Convert cannot reach throws, and Main reports it.
			field.SetValue(component, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
			return;
		}
		throw new ArgumentException("no field " + name + " on " + target.name);
	}

	static GameObject Find(string name) {
		// With duplicate names, the earliest object still in Engine.objects is found.
		GameObject found = GameObject.Find(name);
		if (found == null) throw new ArgumentException("no object " + name);
		return found;
	}

	static float Number(string word) {
		// Invariant culture means the decimal separator is always '.', whatever the machine's
		// locale.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static void Show() {
		Console.WriteLine("level " + Application.loadedLevel);
		foreach (Type type in new[] { typeof(Globals), typeof(MusicGlobal) })
			Console.WriteLine(type.Name + ": " + string.Join(" ", type.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => f.Name + "=" + f.GetValue(null))));
		// Skip(1) drops the Transform that every GameObject adds first. Text meshes are printed
		// with their text instead of their type name.
		foreach (GameObject shown in Engine.objects)
			Console.WriteLine(shown.name + " " + shown.transform.position + ": " + string.Join(", ", shown.components.Skip(1).Select(c => c is tk2dTextMesh ? "text \"" + ((tk2dTextMesh)c).text + "\"" : c.GetType().Name)));
	}
}
