// The start: does the Unity player's part, a frame for each line read: a button, the marker's up axis, or the key going down.
using System;
using System.Linq;
using UnityEngine;

class Program {
	static void Main () {
		var marker = new MarkerGravity ();
		var controller = new SwitchControllerScript {
			Msp = new MSPFps (), Player = new GameObject (), ParentObject = new GameObject (), ToObject = new GameObject (),
			ImageTarget = new GameObject (), PlayerCam = new Camera (), ARCam = new Camera ()
		};
		// Start goes to both objects before the first line is read, so both are set up before any
		// Update runs.
		marker.SendMessage ("Start");
		controller.SendMessage ("Start");
		string line;
		// Reading stops at the end of input or once Application.Quit has set isQuitting.
		while (!Application.isQuitting && (line = Console.ReadLine ()) != null) {
			var axis = line.Split (' ');
			// The whole line counts as this frame's key, so the line "Escape" makes
			// GetKeyDown(KeyCode.Escape) true until the next line replaces it.
			Input.keyDown = line;
			// Only these exact names go to the controller. Any other line of three numbers, such
			// as "0 -1 0", sets the marker's up axis to (0, -1, 0).
			if (new[] { "LoadAR", "GiroscopeMode", "ClassicMode", "LoadLevelTwo" }.Contains (line))
				controller.SendMessage (line);
			else if (axis.Length == 3 && axis.All (n => float.TryParse (n, out _)))
				marker.transform.up = new Vector3 (float.Parse (axis[0]), float.Parse (axis[1]), float.Parse (axis[2]));
			// Both objects get Update every frame, even for lines that matched nothing.
			marker.SendMessage ("Update");
			controller.SendMessage ("Update");
			Console.WriteLine ($"{Physics.gravity} {controller.Msp.RotateControl} AR:{controller.ARCam.enabled} Player:{controller.Player.activeSelf}"
				+ $" OnTarget:{controller.ParentObject.transform.parent == controller.ImageTarget.transform} Level:{Application.loadedLevelName}");
		}
	}
}
