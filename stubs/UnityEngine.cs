// Stands in for the Unity engine and its player: prints what it would show.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { None, Escape }

public struct Rect {
	public float x, y, width, height;
	public Rect (float x, float y, float width, float height) {
		this.x = x; this.y = y; this.width = width; this.height = height;
	}
}

public class Texture { public string name; }

public class GUIStyle { }

public class GUISkin { public GUIStyle[] customStyles; }

public class GameObject {
	public string name;
	public void SetActive (bool value) {
		Console.WriteLine (name + " active: " + value);
	}
}

public static class Screen { public static int width = 800, height = 480; }

public static class Input {
	internal static KeyCode key;
	internal static Rect tap;
	public static bool GetKeyDown (KeyCode key) {
		return key == Input.key;
	}
}

public static class GUI {
	public static void DrawTexture (Rect position, Texture image) {
		Console.WriteLine ("draw " + image.name);
	}
	public static bool Button (Rect position, string text, GUIStyle style) {
		Rect t = Input.tap;
		return t.x >= position.x && t.x <= position.x + position.width && t.y >= position.y && t.y <= position.y + position.height;
	}
}

public static class Application {
	/// <summary>
	/// Ignores the index and always builds the parachute scene and calls its Start, unlike Unity,
	/// which loads the scene with that build index.
	/// </summary>
	public static void LoadLevel (int index) {
		Console.WriteLine ("load level " + index);
		// Level 1 is the one level.
		Player.scene = new perachuteDisable { perachute = new GameObject { name = "parachute" } };
		Player.scene.SendMessage ("Start");
	}
	public static void OpenURL (string url) {
		Console.WriteLine ("open " + url);
	}
	public static void Quit () {
		Console.WriteLine ("quit");
		Environment.Exit (0);
	}
}

public class MonoBehaviour {
	internal List<string> invokes = new List<string> ();
	public static void print (object message) {
		Console.WriteLine (message);
	}
	public void SendMessage (string methodName) {
		GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
	}
	// Frames last a second: repeating methods run once a frame.
	public void InvokeRepeating (string methodName, float time, float repeatRate) {
		// Ignores time and repeatRate, unlike Unity, which first calls the method after time
		// seconds and then every repeatRate seconds.
		invokes.Add (methodName);
	}
	public void CancelInvoke (string methodName) {
		invokes.Remove (methodName);
	}
}

public static class Player {
	internal static MonoBehaviour scene;
	static void Main () {
		scene = new FirstSceneScript { backgroung = new Texture { name = "menu" }, btnExit = new Texture { name = "exit dialog" },
			skin = new GUISkin { customStyles = Array.ConvertAll (new GUIStyle[5], s => new GUIStyle ()) } };
		scene.SendMessage ("Start");
		for (string line; (line = Console.ReadLine ()) != null;) {
			string[] xy = line.Split (' ');
			Input.key = line == "esc" ? KeyCode.Escape : KeyCode.None;
			Input.tap = xy.Length == 2 ? new Rect (float.Parse (xy[0]), float.Parse (xy[1]), 0, 0) : new Rect (-1, -1, 0, 0);
			if (line == "landed") Global.finishperachute = true;
			scene.SendMessage ("Update");
			foreach (string m in scene.invokes.ToArray ()) scene.SendMessage (m);
			scene.SendMessage ("OnGUI");
		}
	}
}
