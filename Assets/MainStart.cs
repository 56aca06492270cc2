/*
 * On Awake, resets the run state to a fresh game: score zero, three lives, progress zero, speed
 * 100 and practice mode off.
 */
using UnityEngine;

[System.Serializable]
public class MainStart : MonoBehaviour {
	
	
	public virtual void Awake () {
	Globals.levelpassed = 0;
	Globals.totalscore = 0;
	Globals.lives = 3;
	Globals.progresscounter = 0;
	Globals.speed = 100;
	Globals.practicemode = 0;
	Globals.practicelevel = 0;
	}
}
