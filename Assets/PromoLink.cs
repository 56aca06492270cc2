/*
 * Clicking opens a store page link in the system browser or store app.
 */
using UnityEngine;

[System.Serializable]
public class PromoLink : MonoBehaviour {

	
	public virtual void OnMouseDown () {
	
	Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.dumbpatrol2");
	}
}
