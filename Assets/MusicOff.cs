/*
 * Clicking sets musicon to 1 and replaces this button with the MusicOn prefab.
 */
using UnityEngine;

[System.Serializable]
public class MusicOff : MonoBehaviour {

	public virtual void  OnMouseDown (){
	MusicGlobal.musicon = 1;
	
	Instantiate(Resources.Load("Sprites/Buttons/MusicOn", typeof(GameObject)));
	
	Destroy(this.gameObject);
	}
}
