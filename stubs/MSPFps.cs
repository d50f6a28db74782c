// Stands in for the first-person controller package's MSPFps: only the rotation mode that the scripts set.
using UnityEngine;

public class MSPFps : MonoBehaviour {
	public enum RotateC { Classic, gyroscope }
	public RotateC RotateControl;
}
