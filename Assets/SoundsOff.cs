/*
 * Clicking sets soundfxon to 1 and replaces this button with the SoundOn prefab.
 */
using UnityEngine;

[System.Serializable]
public class SoundsOff : MonoBehaviour {

public virtual void  OnMouseDown (){
	MusicGlobal.soundfxon = 1;
	
	Instantiate(Resources.Load("Sprites/Buttons/SoundOn", typeof(GameObject)));
	
	Destroy(this.gameObject);
	}

}
