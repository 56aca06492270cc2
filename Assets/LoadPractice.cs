/*
 * Clicking sets the logo-done flag and loads scene 13; Main separately switches practice mode on.
 */
using UnityEngine;

[System.Serializable]
public class LoadPractice : MonoBehaviour {

	public virtual void OnMouseDown () {
	
	Globals.logodone = 1;
	Application.LoadLevel(13);
	}
	
	public virtual void Main ()
	{
	    Globals.practicemode = 1;
	}
}
