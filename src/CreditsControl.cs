/*
 * Holds whether the credits show, and AppStop hides them. The static me is set in Awake.
 */
using UnityEngine;

public class CreditsControl : MonoBehaviour {
	public static CreditsControl me;

	[HideInInspector] public bool CreditIsOn;

	void Awake () {
		me = this;
	}

	public void AppStop () {
		CreditIsOn = false;
	}
}
