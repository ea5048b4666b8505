using UnityEngine;

public class cat_script : MonoBehaviour {
	public static bool mydeath;

	void Update () {
		// The character is seen only while the radar has found it and it is not running away.
		if((giroscope.nashel == true) && (mydeath == false)){renderer.enabled = true;}else{renderer.enabled = false;}
	}
}
