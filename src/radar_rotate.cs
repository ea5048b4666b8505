/*
 * Spins the object about its local Y axis while holding it tilted 90 degrees on X.
 */
using UnityEngine;
using UnityEngine.UI;

public class radar_rotate : MonoBehaviour {
	
	public float speedy;

	private float rotatey;

	void FixedUpdate () {
		rotatey += speedy * Time.deltaTime;
		transform.localRotation = Quaternion.Euler(90, rotatey, 0);
	}
}
