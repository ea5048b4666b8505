/*
 * Attaches an empty component; Start and Update both do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class waveradar : MonoBehaviour {

	void Start () {

	}

	void Update () {

	}
}
