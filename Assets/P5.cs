/*
 * Clicking enters practice mode for scene 8 and records 8 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P5 : MonoBehaviour {

	public virtual void OnMouseDown () {
	Globals.practicemode = 1;
	Globals.practicelevel = 8;
	Application.LoadLevel(8);
	}
}
