/*
 * Clicking opens an app rating page through a market link.
 */
using UnityEngine;

[System.Serializable]
public class Rate : MonoBehaviour {

	
	public virtual void OnMouseDown () {
	
		Application.OpenURL("market://details?id=com.example.dumbhalloween");
	}
}
