using UnityEngine;

public class camera_view1 : MonoBehaviour {
	public static bool gyro_support;

	void Start () {
		// Without a gyroscope the camera stays still and ball_script treats the player as aiming.
		if(SystemInfo.supportsGyroscope == true){gyro_support = true;}else{gyro_support = false;}
	}
}
