/*
 * Clicking enters practice mode for scene 7 and records 7 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P4 : MonoBehaviour {

	public virtual void OnMouseDown () {
	Globals.practicemode = 1;
	Globals.practicelevel = 7;
	Application.LoadLevel(7);
	}
}
