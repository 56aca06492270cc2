using UnityEngine;

[System.Serializable]
public class StartLevel : MonoBehaviour {
	
	
	public virtual void Awake () {
	// Per-level state is reset so flags from the previous level never carry over. levelpassed 0
	// means undecided.
	Globals.levelpassed = 0;
	Globals.targethit = 0;
	Globals.movecarleft = 0;
	Globals.movecarright = 0;
	Globals.movecarup = 0;
	Globals.Jumping = 0;
	Globals.keycode = 0;
	Globals.devilspaperchoice = 0;
	Globals.playerspaperchoice = 0;
	// The score screen picks a next level other than this one.
	Globals.previouslevelnumber = Application.loadedLevel;
	}
}
