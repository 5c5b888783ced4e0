/*
 * RestartTheGame loads scene 0. The static me is set in Awake, so it is usable after the first
 * frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndingControl : MonoBehaviour {
	public static EndingControl me;

	void Awake () {
		me = this;
	}

	public void RestartTheGame () {
		SceneManager.LoadScene (0);
	}
}
