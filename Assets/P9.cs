/*
 * Clicking enters practice mode for scene 12 and records 12 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P9 : MonoBehaviour {

	public virtual void OnMouseDown () {
	Globals.practicemode = 1;
	Globals.practicelevel = 12;
	Application.LoadLevel(12);
	}
}
