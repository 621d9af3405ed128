using UnityEngine;

// The fields of the main scene's script, as the scene gives them.
public partial class mainscenecode1 : MonoBehaviour {

	public int tmpTogg;
	public GUIStyle guiStyle4 = new GUIStyle ();
	// Assigned in the scene.
	public GUISkin testGUIskin;
}
