using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Does Unity's part for the scripts in src/: builds the scene they expect (one object carrying
/// GameLogic, Tutorial and Translations, and a UI object for each GameObject they name), runs frames
/// and hands them the player's input.
/// </summary>
public class Scene {
	public const int Width = 1080;
	public readonly GameLogic gameLogic;
	public readonly Tutorial tutorial;
	public readonly Translations translations;
	readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject> ();
	readonly Transform canvas;

	// Shown by the scripts when they are needed.
	static readonly string[] Hidden = { "GOCanvas", "GOTutorialCanvas", "GOMenu", "LanguageOverlay" };

	/// <summary>
	/// A new start of the game, with the prefs saved in prefsPath.
	/// </summary>
	public Scene (string prefsPath) {
		Engine.Reset ();
		Screen.width = Width;
		PlayerPrefs.path = prefsPath;
		// Like a screen overlay canvas, the UI's root sits at the middle of the screen.
		canvas = new GameObject ("Canvas", typeof(RectTransform)).transform;
		canvas.position = new Vector3 (Width / 2, 960, 0);
		var game = new GameObject ("Game");
		gameLogic = game.AddComponent<GameLogic> ();
		tutorial = game.AddComponent<Tutorial> ();
		translations = game.AddComponent<Translations> ();
		foreach (MonoBehaviour script in new MonoBehaviour[] { gameLogic, tutorial, translations }) {
			foreach (var field in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
				if (field.FieldType == typeof(GameObject)) field.SetValue (script, Ui (field.Name));
				// One language button for each language index.
				if (field.FieldType == typeof(GameObject[])) field.SetValue (script, Enumerable.Range (0, 11).Select (i => Ui (field.Name + i)).ToArray ());
			}
		}
		foreach (var button in translations.ButtonsLanguage) Child ("Img", button.transform);
		objects["GOTut5MovesText"].transform.SetParent (objects["GOT5MovesCounter"].transform, false);
		foreach (var name in Hidden) objects[name].SetActive (false);
	}

	/// <summary>
	/// The object for a field: a UI object with a child "Text", shared by every field of that name.
	/// </summary>
	GameObject Ui (string name) {
		if (!objects.ContainsKey (name)) {
			objects[name] = Child (name, canvas);
			Child ("Text", objects[name].transform);
		}
		return objects[name];
	}

	static GameObject Child (string name, Transform parent) {
		var ui = new GameObject (name, typeof(RectTransform), typeof(Text), typeof(Image), typeof(Button));
		ui.transform.SetParent (parent, false);
		return ui;
	}

	public void Wait (float seconds) {
		Engine.Run (seconds);
	}

	/// <summary>
	/// A key released: a KeyCode name (RightArrow, Escape) or a key name (z, joystick button 1).
	/// </summary>
	public void Key (string name) {
		Input.keysUp.Add (name);
		Engine.Frame ();
	}

	/// <summary>
	/// A button pressed, calling what the scene wires it to.
	/// </summary>
	public void Click (string button, int language = 0) {
		switch (button) {
			case "next": tutorial.TutorialNextScreen (); break;
			case "prev": tutorial.TutorialPrevScreen (); break;
			case "tutorial": tutorial.StartTutorial (); break;
			case "close": tutorial.StopTutorial (); break;
			case "node3": tutorial.Node3clicked (); break;
			case "node4": tutorial.Node4clicked (); break;
			case "node5": tutorial.Node5clicked (); break;
			case "lang": translations.SetLanguageVoid (language); break;
			case "menu": gameLogic.ToggleShowMenu (); break;
			default: throw new ArgumentException ("no such button: " + button);
		}
		Engine.Frame ();
	}

	/// <summary>
	/// One finger that touches the middle of the screen, moves pixels towards direction (left,
	/// right, up or down) and is lifted after seconds.
	/// </summary>
	public void Swipe (string direction, float pixels = 300f, float seconds = 0.2f) {
		var start = new Vector2 (Width / 2, 960);
		var move = direction == "left" ? Vector2.right * -pixels : direction == "right" ? Vector2.right * pixels : direction == "up" ? Vector2.up * pixels : Vector2.up * -pixels;
		Touch (TouchPhase.Began, start);
		for (int frames = (int)Math.Round (seconds / Engine.step); frames > 1; frames--) Touch (TouchPhase.Moved, start);
		Touch (TouchPhase.Ended, start + move);
	}

	static void Touch (TouchPhase phase, Vector2 position) {
		Input.touches = new[] { new Touch { phase = phase, position = position } };
		Engine.Frame ();
	}

	/// <summary>
	/// What the object shows: active or not, position, its text and its "Text" child's, colour.
	/// </summary>
	public string Show (string name) {
		if (!objects.TryGetValue (name, out var ui)) return name + ": no such object";
		var child = ui.transform.Find ("Text");
		return name + ": " + (ui.activeSelf ? "active" : "hidden")
			+ (EventSystem.current.currentSelectedGameObject == ui ? ", selected" : "")
			+ ", at " + ui.transform.position
			+ ", text \"" + ui.GetComponent<Text> ().text + "\""
			+ (child == null ? "" : ", Text \"" + child.GetComponent<Text> ().text + "\"")
			+ ", color " + ui.GetComponent<Image> ().color;
	}
}
