/*
 * Clicking enters practice mode for scene 10 and records 10 in practicelevel.
 */
using UnityEngine;

[System.Serializable]
public class P7 : MonoBehaviour {

	public virtual void OnMouseDown () {
	Globals.practicemode = 1;
	Globals.practicelevel = 10;
	Application.LoadLevel(10);
	}
}
