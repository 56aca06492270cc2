/*
 * Clicking sets musicon to 0 and replaces this button with the MusicOff prefab.
 */
using UnityEngine;

[System.Serializable]
public class MusicON : MonoBehaviour {

	public virtual void  OnMouseDown (){
	MusicGlobal.musicon = 0;
	
	Instantiate(Resources.Load("Sprites/Buttons/MusicOff", typeof(GameObject)));
	
	Destroy(this.gameObject);
	}
}
