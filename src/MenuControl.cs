using UnityEngine;

public class MenuControl : MonoBehaviour {
	public static MenuControl me;

	// False while the menu blocks touches.
	[HideInInspector] public bool IsTouchAvailable = true;

	void Awake () {
		me = this;
	}
}
