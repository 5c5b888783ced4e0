using UnityEngine;
using I2.Loc;

public class EmergencyCallControl : MonoBehaviour {
	public TMPro.TextMeshProUGUI EmergencyText;
	// Use this for initialization
	void Start () {
		// The font path is itself a translated term, so each language loads its own font.
		EmergencyText.font = Resources.Load<TMPro.TMP_FontAsset> (ScriptLocalization.Get ("TMP_FONT"));
		EmergencyText.text = ScriptLocalization.Get ("LB_FIRST_EMERGENCY");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
