/*
 * Clicking enters practice mode for scene 5 and records 5 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P2 : MonoBehaviour {

	public virtual void OnMouseDown () {
	
	Globals.practicemode = 1;
	Globals.practicelevel = 5;
	Application.LoadLevel(5);
	}
}
