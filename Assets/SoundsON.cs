/*
 * Clicking sets soundfxon to 0 and replaces this button with the SoundOff prefab.
 */
using UnityEngine;

[System.Serializable]
public class SoundsON : MonoBehaviour {

public virtual void  OnMouseDown (){
	MusicGlobal.soundfxon = 0;
	
	Instantiate(Resources.Load("Sprites/Buttons/SoundOff", typeof(GameObject)));
	
	Destroy(this.gameObject);
	}

}
