using UnityEngine;

/// <summary>
/// Each frame, gravity points opposite this object's up axis, magnitude always 9.8.
/// </summary>
public class MarkerGravity : MonoBehaviour {

	// Use this for initialization
	void Start () {
		//initialize the gravity vector along this object's up axis
		Physics.gravity = this.transform.up.normalized * -9.8f;
	}
	
	// Update is called once per frame
	void Update () {
		//each frame rotate gravity vector the same way as PSX Marker
		Physics.gravity = this.transform.up.normalized * -9.8f;
	}
}
