using UnityEngine;

[System.Serializable]
public class SpawnButtons : MonoBehaviour {

	/// <summary>
	/// Spawns the button that matches each stored setting. A value other than 0 or 1 spawns no
	/// button for that setting.
	/// </summary>
	public virtual void  Awake (){
	
	if (MusicGlobal.musicon == 1) {
		GameObject musicon = Instantiate(Resources.Load("Sprites/Buttons/MusicOn", typeof(GameObject))) as GameObject;
		}
		
	if (MusicGlobal.musicon == 0) {
		GameObject musicoff = Instantiate(Resources.Load("Sprites/Buttons/MusicOff", typeof(GameObject))) as GameObject;
		}
		
	if (MusicGlobal.soundfxon == 1) {
		GameObject soundfxon = Instantiate(Resources.Load("Sprites/Buttons/SoundOn", typeof(GameObject))) as GameObject;
		}
		
	if (MusicGlobal.soundfxon == 0) {
		GameObject soundfxoff = Instantiate(Resources.Load("Sprites/Buttons/SoundOff", typeof(GameObject))) as GameObject;
		}	
	}
}
