using UnityEngine;

public class giroscope : MonoBehaviour {
	public static float poketball;
	public static bool cat_active;
	public static float rotX;
	public static float rotY;
	// Set by the collection menu, which is not among these scripts.
	public static bool menu_collection;
	public static bool nashel;
	public static float timein;

	void Start () {
		// No character is found yet, so the ball gives only the error sound and the radar marker
		// stays hidden until the radar finds one.
		cat_active = true;
		nashel = false;
		timein = 9;
		if(PlayerPrefs.HasKey("poketballs") == true){poketball = PlayerPrefs.GetFloat("poketballs");}
	}

	void Update () {
		if(camera_view1.gyro_support == true){transform.rotation = Input.gyro.attitude;}
		rotX = transform.rotation.eulerAngles.x;
		rotY = transform.rotation.eulerAngles.y;
		// Between hunts the radar counts down; when timein runs out it finds a character, which
		// the catch card reads from "cat_find", and the next hunt waits timein again.
		if(nashel == false){timein -= Time.deltaTime;}
		if((nashel == false) && (timein <= 0)){nashel = true;cat_active = false;cat_script.mydeath = false;PlayerPrefs.SetFloat("cat_find", Random.Range(1,13));timein = 9;}
	}
}
