/*
 * Clicking enters practice mode for scene 11 and records 11 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P8 : MonoBehaviour {

	public virtual void OnMouseDown () {
	Globals.practicemode = 1;
	Globals.practicelevel = 11;
	Application.LoadLevel(11);
	}
}
