/*
 * On Awake, spawns the music and sound button prefabs that match the MusicGlobal flags; a flag
 * that is neither 1 nor 0 spawns no button.
 */
using UnityEngine;

[System.Serializable]
public class SpawnButtons : MonoBehaviour {

	public virtual void  Awake (){
	
	if (MusicGlobal.musicon == 1) {
		Instantiate(Resources.Load("Sprites/Buttons/MusicOn", typeof(GameObject)));
		}
		
	if (MusicGlobal.musicon == 0) {
		Instantiate(Resources.Load("Sprites/Buttons/MusicOff", typeof(GameObject)));
		}
		
	if (MusicGlobal.soundfxon == 1) {
		Instantiate(Resources.Load("Sprites/Buttons/SoundOn", typeof(GameObject)));
		}
		
	if (MusicGlobal.soundfxon == 0) {
		Instantiate(Resources.Load("Sprites/Buttons/SoundOff", typeof(GameObject)));
		}	
	}
}
