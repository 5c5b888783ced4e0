/*
 * Holds the state of the one pop-up. PopUpforEnding shows text and clears the choice, and each
 * button closes the pop-up and records which one was pressed. The static me is set in Awake, so it
 * is null until a frame has run.
 */
using UnityEngine;

public class AlarmControl : MonoBehaviour {
	public static AlarmControl me;

	public TMPro.TextMeshProUGUI AlarmText;

	[HideInInspector] public bool IsOn;
	// 0 means none chosen yet, 1 is okay, 2 is cancel.
	[HideInInspector] public int WhichButtonNoneOkayCancel;

	void Awake () {
		me = this;
	}

	public void PopUpforEnding (string text) {
		AlarmText.text = text;
		// Clearing the choice keeps an earlier answer from being read as the answer to this
		// pop-up.
		WhichButtonNoneOkayCancel = 0;
		IsOn = true;
	}

	public void OkayClicked () {
		IsOn = false;
		WhichButtonNoneOkayCancel = 1;
	}

	public void CancelClicked () {
		IsOn = false;
		WhichButtonNoneOkayCancel = 2;
	}
}
