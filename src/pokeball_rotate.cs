/*
 * Spins the object about its Y and Z axes, accumulating angles scaled by frame time so speeds are
 * per second.
 */
using UnityEngine;
using UnityEngine.UI;

public class pokeball_rotate : MonoBehaviour {

	public float speedy;
	public float speedz;

	private float rotatey;
	private float rotatez;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		rotatey += speedy * Time.deltaTime;
		rotatez += speedz * Time.deltaTime;
		transform.rotation = Quaternion.Euler( 0, rotatey, rotatez);
	}

}
