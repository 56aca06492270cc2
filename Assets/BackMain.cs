/*
 * Clicking switches off practice mode and loads scene 0.
 */
using UnityEngine;

[System.Serializable]
public class BackMain : MonoBehaviour {

	public virtual void OnMouseDown () {
	
	Globals.practicemode = 0;
	Application.LoadLevel(0);
	}
	
	
}
