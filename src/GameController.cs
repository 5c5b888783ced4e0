using UnityEngine;

public class GameController : MonoBehaviour {
	public static GameController me;

	// Each open pop-up adds one block; touches work again once all are lifted.
	private int touchStack;

	public bool IsTouchAvailable {
		get { return touchStack == 0; }
	}

	void Awake () {
		me = this;
	}

	public void UpTouchStack () {
		touchStack++;
	}

	public void DownTouchStack () {
		touchStack--;
	}
}
