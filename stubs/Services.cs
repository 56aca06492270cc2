// Stand-in for the Unity engine's values and services (maths, input, time, levels, saved settings,
// movies, sound). It prints a line for what the engine would show the player.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

public struct Vector3 {
	public float x, y, z;

	public Vector3(float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
	public static Vector3 up { get { return new Vector3(0, 1, 0); } }

	public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

	public override string ToString() {
		return "(" + x + ", " + y + ", " + z + ")";
	}
}

public struct Quaternion {
	public static Quaternion identity { get { return new Quaternion(); } }
}

public struct Color {
	public float r, g, b;

	public static Color blue { get { return new Color { b = 1 }; } }
}

// One screen pixel is one world unit: there is no projection.
public class Camera : Component {
	public static Camera main { get { return Engine.objects.SelectMany(o => o.components).OfType<Camera>().FirstOrDefault(); } }

	public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
	public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
}

public class Collider : Component {
}

public class AudioSource : Component {
	public bool isPlaying;

	public void Play() {
		isPlaying = true;
		Console.WriteLine("Music plays on " + gameObject.name);
	}

	public void Stop() {
		isPlaying = false;
		Console.WriteLine("Music stops on " + gameObject.name);
	}
}

// Set by the host; a press lasts one frame.
public static class Input {
	public static Vector3 mousePosition;
	public static Vector3 acceleration;
	public static bool mouseButtonDown;

	public static bool GetMouseButtonDown(int button) {
		return button == 0 && mouseButtonDown;
	}
}

public static class Cursor {
	public static bool visible = true;
}

public static class Time {
	public static float deltaTime { get { return 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60); } }
	public static float time { get { return (float)Engine.time; } }
}

public static class Mathf {
	public static float Abs(float f) { return Math.Abs(f); }
	public static float Sign(float f) { return f >= 0 ? 1 : -1; }
}

public static class Random {
	static readonly System.Random random = new System.Random();

	public static int Range(int min, int max) { return random.Next(min, max); }
}

public static class Debug {
	public static void Log(object message) {
		Console.WriteLine(message);
	}
}

// Scenes are not written, so a level starts empty but for the objects that DontDestroyOnLoad keeps.
public static class Application {
	public static int loadedLevel;
	public static int targetFrameRate;

	public static void LoadLevel(int index) {
		loadedLevel = index;
		Engine.objects.RemoveAll(o => !o.kept);
		Console.WriteLine("Level " + index + " loaded");
	}

	public static void OpenURL(string url) {
		Console.WriteLine("Open URL " + url);
	}
}

// No art ships: each resource is a blank placeholder, out of the scene until it is instantiated.
public static class Resources {
	public static Object Load(string path, Type systemTypeInstance) {
		GameObject placeholder = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
		Engine.objects.Remove(placeholder);
		return placeholder;
	}
}

// Kept in memory only.
public static class PlayerPrefs {
	static readonly Dictionary<string, int> values = new Dictionary<string, int>();

	public static int GetInt(string key) {
		int value;
		return values.TryGetValue(key, out value) ? value : 0;
	}

	public static void SetInt(string key, int value) { values[key] = value; }
	public static void DeleteAll() { values.Clear(); }
}

public enum FullScreenMovieControlMode { CancelOnInput, Hidden }
public enum FullScreenMovieScalingMode { Fill }

public static class Handheld {
	public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) {
		Console.WriteLine("Movie " + path + " plays, controls " + controlMode + ", scaling " + scalingMode);
	}
}
}
