// Stand-in for TextMeshPro (TMPro): a text component and its font asset, nothing drawn.
using UnityEngine;

namespace TMPro {
	public class TMP_FontAsset : Object {
	}

	public class TextMeshProUGUI : MonoBehaviour {
		public string text;
		public TMP_FontAsset font;
	}
}
