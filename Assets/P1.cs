/*
 * Clicking enters practice mode for scene 4 and records 4 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P1 : MonoBehaviour {

	public virtual void OnMouseDown () {
	
	Globals.practicemode = 1;
	Globals.practicelevel = 4;
	Application.LoadLevel(4);
	}
}
