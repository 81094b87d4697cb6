// The start: does Unity's part for the game's scripts on the stand-in engine. It registers the
// build list, builds each scene's objects with their scripts as the scene would have them, runs
// frames and feeds the player's presses, drags and touches, a command a line, from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Program
{
	// The UI buttons of the loaded scene, by object name, with the handlers the scene wires to them.
	static readonly Dictionary<string, Action> clicks = new Dictionary<string, Action> ();
	static GameObject pressed;

	public static void Main ()
	{
		Start ();
		string line;
		while ((line = Console.ReadLine ()) != null)
			Run (line);
		Application.Quit ();
	}

	/// <summary>Starts a new run of the game: registers the build list and opens scene 0.</summary>
	public static void Start ()
	{
		Application.Quit ();
		Application.scenes.Clear ();
		Scene ("title", Title);
		Scene ("select", Select);
		Scene ("Reception", Reception);
		Scene ("Bedroom", Bedroom);
		Scene ("Bathroom", Bathroom);
		Scene ("Kitchen", Kitchen);
		Scene ("DressUp", DressUp);
		Scene ("Garden", Garden);
		Scene ("LoadingScene", () => Main<LoadingScene> ());
		pressed = null;
		Application.LoadLevel (0);
		Frame ();
	}

	static void Scene (string name, Action build)
	{
		int index = Application.scenes.Count;
		Application.scenes.Add (new KeyValuePair<string, Action> (name, () => {
			Console.WriteLine ("== scene " + index + " " + name);
			clicks.Clear ();
			pressed = null;
			build ();
		}));
	}

	/// <summary>Runs one line of the player's input.</summary>
	public static void Run (string line)
	{
		string[] words = line.Trim ().Split (new[] { ' ' }, 2);
		string rest = words.Length > 1 ? words [1].Trim () : "";
		switch (words [0]) {
		case "":
			break;
		case "click":
			GameObject button = clicks.ContainsKey (rest) ? GameObject.Find (rest) : null;
			if (button != null && button.GetComponent<Button> ().enabled)
				clicks [rest] ();
			break;
		case "press":
			GameObject target = GameObject.Find (rest);
			if (target != null && target.GetComponent<BoxCollider> ().enabled) {
				pressed = target;
				Input.mousePosition = target.transform.position;
				target.SendMessage ("OnMouseDown");
			}
			break;
		case "drag":
			float[] xy = rest.Split (' ').Select (n => float.Parse (n, CultureInfo.InvariantCulture)).ToArray ();
			Input.mousePosition = new Vector3 (xy [0], xy [1], 0);
			Frame ();
			break;
		case "release":
			if (pressed != null)
				pressed.SendMessage ("OnMouseUp");
			pressed = null;
			break;
		case "touch":
			string[] names = rest.Split (' ');
			Touch (GameObject.Find (names [0]), GameObject.Find (names [1]));
			break;
		case "wait":
			for (int i = (int)Math.Round (double.Parse (rest, CultureInfo.InvariantCulture) * 30); i > 0; i--)
				Frame ();
			break;
		case "show":
			Console.WriteLine (Show (rest));
			break;
		default:
			Console.WriteLine ("unknown command: " + line);
			break;
		}
	}

	/// <summary>A's trigger enters B: both sides hear of it, if both colliders are on.</summary>
	static void Touch (GameObject a, GameObject b)
	{
		if (a == null || b == null || !a.GetComponent<BoxCollider> ().enabled || !b.GetComponent<BoxCollider> ().enabled)
			return;
		a.SendMessage ("OnTriggerEnter", b.GetComponent<BoxCollider> ());
		b.SendMessage ("OnTriggerEnter", a.GetComponent<BoxCollider> ());
	}

	/// <summary>One frame; while the pointer is down, the pressed object hears of the drag first.</summary>
	static void Frame ()
	{
		if (pressed != null)
			pressed.SendMessage ("OnMouseDrag");
		Application.RunFrame ();
	}

	static string Show (string name)
	{
		GameObject go = GameObject.Find (name);
		if (go == null)
			return name + ": not active";
		SpriteRenderer sprite = go.GetComponent<SpriteRenderer> ();
		return string.Format (CultureInfo.InvariantCulture, "{0}: active, position {1}, sprite {2} alpha {3:0.##}, collider {4}, sound {5}",
			name, go.transform.position, sprite.enabled ? "shown" : "hidden", sprite.color.a,
			go.GetComponent<BoxCollider> ().enabled ? "on" : "off", go.GetComponent<AudioSource> ().isPlaying ? "playing" : "off");
	}

	/// <summary>
	/// Puts the scene's controller on "main" and fills each of its public fields with a
	/// placeholder named after the field.
	/// </summary>
	static T Main<T> () where T : MonoBehaviour
	{
		T main = GameObject.Find ("main").AddComponent<T> ();
		foreach (FieldInfo field in typeof (T).GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			if (field.FieldType == typeof (GameObject))
				field.SetValue (main, GameObject.Find (field.Name));
			else if (typeof (Component).IsAssignableFrom (field.FieldType))
				field.SetValue (main, GameObject.Find (field.Name).GetComponent (field.FieldType));
			else if (field.FieldType == typeof (Sprite[])) {
				Sprite[] sprites = (Sprite[])field.GetValue (main);
				for (int i = 0; i < sprites.Length; i++)
					sprites [i] = new Sprite { name = field.Name + i };
			}
		}
		return main;
	}

	/// <summary>Puts script T on each named object; names are split at commas.</summary>
	static void Put<T> (string names) where T : Component
	{
		foreach (string name in Names (names))
			GameObject.Find (name).AddComponent<T> ();
	}

	/// <summary>The named objects' colliders start off: a script switches each on when its step comes.</summary>
	static void Locked (string names)
	{
		foreach (string name in Names (names))
			GameObject.Find (name).GetComponent<BoxCollider> ().enabled = false;
	}

	/// <summary>The named sprites start clear (alpha 0): a script fades each in when its step comes.</summary>
	static void Clear (string names)
	{
		foreach (string name in Names (names))
			GameObject.Find (name).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
	}

	static IEnumerable<string> Names (string names)
	{
		return names.Split (',').Select (n => n.Trim ()).Where (n => n.Length > 0);
	}

	static void Title ()
	{
		main_Main main = Main<main_Main> ();
		// The title scene holds its own bgSound, on each visit.
		new GameObject ("bgSound").AddComponent<BgSoundScript> ();
		clicks ["btn"] = main.next;
		clicks ["rateUs"] = main.rateUs1;
		clicks ["more"] = main.moreFun;
	}

	static void Select ()
	{
		selectionScript levels = Main<selectionScript> ();
		SelectionScene gates = Main<SelectionScene> ();
		clicks ["s1"] = levels.s11;
		clicks ["s2"] = levels.s22;
		clicks ["s3"] = levels.s33;
		clicks ["s4"] = levels.s44;
		clicks ["s5"] = levels.s55;
		clicks ["s6"] = levels.s66;
		clicks ["Button (1)"] = gates.ReceptionSceneButton;
		clicks ["Button (2)"] = gates.BedroomSceneButton;
		clicks ["Button (3)"] = gates.BathroomSceneButton;
		clicks ["Button (4)"] = gates.LundrySceneButton;
		clicks ["Button (5)"] = gates.HangSceneButton;
		for (int i = 2; i <= 5; i++)
			GameObject.Find ("Button (" + i + ")").GetComponent<Button> ().enabled = false;
	}
}
