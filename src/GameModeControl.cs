/*
 * Keeps one persistent instance that sets a software mouse cursor at start and checks the Escape
 * key every frame. In MOBILE mode, Escape on scene 0 closes the credits or quits, and on other
 * scenes it opens a restart alert and a coroutine waits for the player's answer. In all other
 * modes, holding Escape for 1.5 seconds quits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameModeControl : MonoBehaviour {
	public enum GameMode
	{
		DEVELOPMENT,
		SELL,
		FEST,
		MOBILE,
		STEAM
	}

	public enum iOSDevice
	{
		IPHONE,
		IPAD
	}

	public GameMode gameMode = GameMode.DEVELOPMENT;
	[HideInInspector] public iOSDevice iOSDeviceFound;

	public static GameModeControl me;

	public Texture2D MouseTexture;

	private float timerStarted;
	private float timePressed;


	// Use this for initialization
	void Awake () {
		// A second instance destroys its own GameObject, so the first one, kept across scene
		// loads, stays the only `me`.
		if (me != null && me != this) {  
			Destroy (this.gameObject);  
			return;  
		}  
		else {  
			me = this;  
		} 

		DontDestroyOnLoad (this.gameObject);

		if (gameMode == GameMode.MOBILE && SystemInfo.deviceModel.Contains ("iPad"))
		{
			iOSDeviceFound = iOSDevice.IPAD;
		}
		else
		{
			iOSDeviceFound = iOSDevice.IPHONE;
		}
	}

	void Start () {
		// The hotspot is 3/5 of the width and 1/3 of the height in integer math, so a 32x32
		// texture gives (19, 10).
		Cursor.SetCursor(MouseTexture, new Vector2(MouseTexture.width * 3 /5, MouseTexture.height /3), CursorMode.ForceSoftware);//ForceSoftware
	}

	void Update () {
		keyPressedTimer ();
	}

	void keyPressedTimer()
	{
		if (gameMode == GameMode.MOBILE) {
			if (Input.GetKeyDown (KeyCode.Escape)) {
				if (SceneManager.GetActiveScene ().buildIndex == 0) {
					if (MenuControl.me.IsTouchAvailable) {
						if (CreditsControl.me.CreditIsOn) {
							CreditsControl.me.AppStop ();
						} else {
							Application.Quit ();
						}
					}
				} else {
					if (!AlarmControl.me.IsOn) {
						if (GameController.me.IsTouchAvailable) {
							AlarmControl.me.PopUpforEnding (I2.Loc.ScriptLocalization.Get ("LB_ALERT_RESTART"));
							StartCoroutine ("BackButtonIE");
						}
					} else {
						// Escape while the alert is already open cancels it instead of opening
						// another.
						AlarmControl.me.CancelClicked ();
					}
				}
			}
		} 
		else {
			if (Input.GetKeyDown (KeyCode.Escape)) {
				timerStarted = Time.time;
			}

			if (Input.GetKey (KeyCode.Escape)) {
				timePressed = Time.time - timerStarted;
			}

			// This check comes before the key-up reset, so a hold that reaches 1.5 seconds quits
			// before release clears the timer.
			if (timePressed >= 1.5f) {
				Application.Quit ();
			}

			if (Input.GetKeyUp (KeyCode.Escape)) {
				timePressed = 0f;
				timerStarted = 0f;
			}
		}

	}

	IEnumerator BackButtonIE()
	{
		// Each answer branch below calls DownTouchStack to pair with this call.
		GameController.me.UpTouchStack ();
		// The loop waits until the alert is closed and a button is recorded: 1 restarts the game
		// and 2 only releases the touch stack.
		while (AlarmControl.me.IsOn || AlarmControl.me.WhichButtonNoneOkayCancel == 0) {
			yield return null;
		}
		if (AlarmControl.me.WhichButtonNoneOkayCancel == 1) {
			EndingControl.me.RestartTheGame();
			GameController.me.DownTouchStack ();
		} else if(AlarmControl.me.WhichButtonNoneOkayCancel == 2)
		{
			GameController.me.DownTouchStack ();
			yield break;
		}

	}
}
