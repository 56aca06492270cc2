/*
 * Clicking sets the logo-done flag and loads scene 3.
 */
using UnityEngine;

[System.Serializable]
public class Settings : MonoBehaviour {
	
	
	public virtual void OnMouseDown () {
	Globals.logodone = 1;
	Application.LoadLevel(3);
	}
}
