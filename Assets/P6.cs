/*
 * Clicking enters practice mode for scene 9 and records 9 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P6 : MonoBehaviour {

	public virtual void OnMouseDown () {
	Globals.practicemode = 1;
	Globals.practicelevel = 9;
	Application.LoadLevel(9);
	}
}
