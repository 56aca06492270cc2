/*
 * Clicking enters practice mode for scene 6 and records 6 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P3 : MonoBehaviour {

	public virtual void OnMouseDown () {
	Globals.practicemode = 1;
	Globals.practicelevel = 6;
	Application.LoadLevel(6);
	}
}
