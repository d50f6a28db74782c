/*
 * Switches the scene between an AR view and a player view, and sets Msp's rotation control mode.
 * LoadAR lines ParentObject up with ImageTarget and parents it there, while both mode methods turn
 * off the AR camera, show Player and parent ParentObject to ToObject.
 */
using UnityEngine;

public class SwitchControllerScript : MonoBehaviour {
    
	public MSPFps Msp;
	public GameObject Player;
	public GameObject ParentObject;
	public GameObject ToObject;
	public GameObject ImageTarget;
	public Camera PlayerCam;
	public Camera ARCam;
	private Quaternion ArRot;
	/// <summary>
	/// LoadAR clears this flag, so FalseAR stores ParentObject's rotation only on its first call
	/// after each AR load.
	/// </summary>
	private bool arRotSaved;

	// Use this for initialization
	void Start () {
        
	}
	
  // Update is called once per frame
  void Update() {
       if( Input.GetKeyDown( KeyCode.Escape ) ) {
            Application.Quit();// BUILD ANDROID //
        }
  }

	public void GiroscopeMode(){
		FalseAR ();
		Msp.RotateControl=MSPFps.RotateC.gyroscope;
	}

	public void ClassicMode(){
		FalseAR ();
		Msp.RotateControl=MSPFps.RotateC.Classic;
	}

	public void LoadLevelTwo(){
		Application.LoadLevel ("WallCut_Scene"); //NOMBRE DE LA SEGUNDA ESCENA
	}

	public void LoadAR(){
		arRotSaved = false;
		TrueAR ();
	}
  
    void TrueAR(){        
        ARCam.enabled=true;
        Player.SetActive(false);
        ParentObject.transform.rotation = ImageTarget.transform.rotation;
        ParentObject.transform.position = ImageTarget.transform.position;
        ParentObject.transform.parent = ImageTarget.transform;
		// Runs after the parenting, so ParentObject moves along with the target to 10000 on each
		// axis.
		ImageTarget.transform.position = new Vector3 (10000, 10000, 10000);
    }
    
	void FalseAR(){
		if (!arRotSaved) {
			ArRot = ParentObject.transform.rotation;
			arRotSaved = true;
		}
		ARCam.enabled=false;
		Player.SetActive(true);
		// The fixed 270 degree X rotation is set before ParentObject is parented to ToObject.
		ParentObject.transform.rotation = Quaternion.Euler(270, 0, 0);
		ParentObject.transform.parent = ToObject.transform;
    }
}
