/*
 * Drives the game from a console. Main prints what Open reports, then passes each input line to Do
 * and prints its report until input ends or the application quits. Open builds the controls a
 * scene would hold, applies the flag and value pairs, and then runs one frame, so each Awake and
 * Start sees those settings. Do applies one command, runs one more frame and reports the scene,
 * any open alert and whether the credits show.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using I2.Loc;

// The start: plays the Unity player's part, holding the objects the game's scenes would hold.
public static class Player {
	static void Main (string[] args) {
		Console.WriteLine (Open (args));
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine ()) != null)
			Console.WriteLine (Do (line));
	}

	// Sets what the inspector and the device would set, runs the first frame and tells the screen.
	public static string Open (params string[] args) {
		var game = new GameObject ().AddComponent<GameModeControl> ();
		game.MouseTexture = new Texture2D (32, 32);
		var emergency = new GameObject ().AddComponent<EmergencyCallControl> ();
		emergency.EmergencyText = new GameObject ().AddComponent<TMPro.TextMeshProUGUI> ();
		new GameObject ().AddComponent<AlarmControl> ().AlarmText = new GameObject ().AddComponent<TMPro.TextMeshProUGUI> ();
		new GameObject ().AddComponent<MenuControl> ();
		new GameObject ().AddComponent<CreditsControl> ();
		new GameObject ().AddComponent<GameController> ();
		new GameObject ().AddComponent<EndingControl> ();
		// Arguments come in flag and value pairs. A last flag with no value is skipped, so with
		// three arguments only the first pair is handled.
		for (int i = 0; i + 1 < args.Length; i += 2) {
			string value = args [i + 1];
			switch (args [i]) {
			case "--mode":
				game.gameMode = (GameModeControl.GameMode)Enum.Parse (typeof(GameModeControl.GameMode), value);
				break;
			case "--scene":
				SceneManager.LoadScene (int.Parse (value));
				break;
			case "--language":
				LocalizationManager.CurrentLanguage = value;
				break;
			case "--device":
				SystemInfo.deviceModel = value;
				break;
			case "--pref":
				// A pref is given as key=number, such as KillDickey=2.
				string[] pref = value.Split ('=');
				PlayerPrefs.SetInt (pref [0], int.Parse (pref [1]));
				break;
			default:
				throw new ArgumentException ("unknown option " + args [i]);
			}
		}
		Engine.RunFrame ();
		return "mode: " + game.gameMode + "\ndevice: " + game.iOSDeviceFound
			+ "\ncursor: (" + Cursor.hotspot.x + ", " + Cursor.hotspot.y + ")"
			+ "\nemergency: " + emergency.EmergencyText.text + "\nfont: " + emergency.EmergencyText.font.name;
	}

	// esc [SECONDS] holds Escape for one frame or that long; ok, cancel and credits are buttons.
	public static string Do (string line) {
		string[] words = line.Split (' ');
		switch (words [0]) {
		case "esc":
			// The number parses with a dot in any locale. The loop runs once for each 1/64 s step
			// up to and including seconds, so 0 gives one frame, 1.4 gives 90 and 1.5 gives 97.
			// Steps of 1/64 add up exactly.
			float seconds = words.Length > 1 ? float.Parse (words [1], CultureInfo.InvariantCulture) : 0f;
			Input.held.Add (KeyCode.Escape);
			for (float held = 0f; held <= seconds; held += Engine.frameLength)
				Engine.RunFrame ();
			// The key is released before the frame below, so that frame sees it come up.
			Input.held.Remove (KeyCode.Escape);
			break;
		case "ok":
			AlarmControl.me.OkayClicked ();
			break;
		case "cancel":
			AlarmControl.me.CancelClicked ();
			break;
		case "credits":
			CreditsControl.me.CreditIsOn = true;
			break;
		}
		Engine.RunFrame ();
		string report = "scene: " + SceneManager.GetActiveScene ().buildIndex;
		if (AlarmControl.me.IsOn)
			report += "\nalert: " + AlarmControl.me.AlarmText.text;
		report += "\ncredits: " + (CreditsControl.me.CreditIsOn ? "on" : "off");
		return Application.hasQuit ? report + "\nquit" : report;
	}
}
