using UnityEngine;
using System.Collections;

/// <summary>
/// Score screen shown after each level. It counts the level and bonus points into the total one
/// frame at a time, sets the rank title and lives badges, and then loads the next level or returns
/// to the menu.
/// </summary>
[System.Serializable]
public class WorkScores : MonoBehaviour {

	// text meshes
	public tk2dTextMesh levelscoregui;
	public tk2dTextMesh totalscoregui;
	public tk2dTextMesh bonusscoregui;
	public tk2dTextMesh leveltextPgui;
	public tk2dTextMesh leveltextFgui;
	public tk2dTextMesh RankTextgui;

	// variables
	public int levelscore;
	public int bonus;
	public int randomlevel;
	/// <summary>
	/// Set to 1 when no lives are left, so speed() leaves the game speed alone on the way back to
	/// the menu.
	/// </summary>
	public int notfaster = 0;
	
	/// <summary>
	/// Limits each speed-up sprite to one spawn per score screen, because speed() can be started
	/// many times.
	/// </summary>
	public int fastonce = 0;
	
	public virtual void  Awake (){
	// At 40 fps, counting 100 points takes about 2.5 seconds.
	Application.targetFrameRate = 40;
	// increase  the progress counter
	Globals.progresscounter += 1;
	
	// put in the rank based on the total score
	if (Globals.totalscore < 500) {
		RankTextgui.text = "Santa's punch bag";
		RankTextgui.Commit();
	};
	
	// A total exactly on a boundary takes the higher title.
	if (Globals.totalscore >= 500 && Globals.totalscore < 1000) {
		RankTextgui.text = "Rudolfs lunch box";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 1000 && Globals.totalscore < 1800) {
		RankTextgui.text = "Snowmans nose";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 1800 && Globals.totalscore < 2300) {
		RankTextgui.text = "Mince Pie";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 2300 && Globals.totalscore < 3000) {
		RankTextgui.text = "Christmas Cake";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 3000 && Globals.totalscore < 3800) {
		RankTextgui.text = "Turkey";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 3800 && Globals.totalscore < 4500) {
		RankTextgui.text = "Christmas Tree";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 4500) {
		RankTextgui.text = "White Christmas";
		RankTextgui.Commit();
	};
	
	// if passed set score between these numbers
	if(Globals.levelpassed == 1)
	{
		// The integer Random.Range excludes its upper bound, so the level score is 85..194 and the
		// bonus is 25..79. The smallest level score is larger than the largest bonus, so the bonus
		// always reaches 0 before the count stops.
		levelscore = Random.Range(85, 195);
		bonus = Random.Range(25, 80);
	}
	// if failed - then set negative 100 score
	if(Globals.levelpassed == 2)
	{
		// Update() counts this up to 0, taking 100 points off the total one per frame.
		levelscore = -100;
		// A failed level costs a life, before the badges below show the lives left.
		Globals.lives -= 1;
	}
	
	// LIFE COUNTER SHOW
	// if lives is 2 then show first badge shot
	if (Globals.lives == 2) {
		// Each lost life swaps a badge for its shot version, loaded from Resources.
		Destroy(GameObject.Find("Badge3"));
		Instantiate(Resources.Load("Sprites/Scores/Badge3Shot", typeof(GameObject)));
	}
	// if lives is 1 then show first and second badge shot
	if (Globals.lives == 1) {
		Destroy(GameObject.Find("Badge3"));
		Destroy(GameObject.Find("Badge2"));
		Instantiate(Resources.Load("Sprites/Scores/Badge3Shot", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/Scores/Badge2Shot", typeof(GameObject)));
	}
	// if lives is 0 then show ALL badge shots and move back to main menu
	if (Globals.lives == 0) {
		notfaster = 1;
		Destroy(GameObject.Find("Badge3"));
		Destroy(GameObject.Find("Badge2"));
		Destroy(GameObject.Find("Badge1"));
		Instantiate(Resources.Load("Sprites/Scores/Badge3Shot", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/Scores/Badge2Shot", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/Scores/Badge1Shot", typeof(GameObject)));
		StartCoroutine(backtomenu());
	}
}

public virtual IEnumerator backtomenu (){
	
	yield return new WaitForSeconds(3.3f);
	
	// Build index 2 is the menu scene reached when no lives are left.
	Application.LoadLevel(2);
}

public virtual IEnumerator Movenext (){
	// This is lowered only after the count has finished, to slow the wait before the scene loads.
	Application.targetFrameRate = 15;
	
	if (Globals.practicemode == 0) {
		if (Globals.lives != 0)
		{
			// make new random number game from 4 to 11
			randomlevel = Random.Range (4, 12);
			// check if it the same as the previous game - if not then load new level
			if (randomlevel != Globals.previouslevelnumber) {
				// wait for 1 second before loading next level
				yield return new WaitForSeconds(1);
				Application.LoadLevel(randomlevel);
			}
			if (randomlevel == Globals.previouslevelnumber) {
			// if so pick another number
			newnumber();
			}
		}
	}
	
	if (Globals.practicemode == 1) {
		if (Globals.lives != 0)
		{
				// wait for 1 second before loading next level
				yield return new WaitForSeconds(1);
				// Practice mode always reloads the chosen level.
				Application.LoadLevel(Globals.practicelevel);
		}
		if (Globals.lives == 0)
		{
			StartCoroutine(backtomenu());
		}
	}
}

public virtual void newnumber (){
	StartCoroutine(Movenext());
}

public virtual void  Update (){
	// put in the rank based on the total score
	if (Globals.totalscore < 500) {
		RankTextgui.text = "Santa's punch bag";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 500 && Globals.totalscore < 1000) {
		RankTextgui.text = "Rudolfs lunch box";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 1000 && Globals.totalscore < 1800) {
		RankTextgui.text = "Snowmans nose";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 1800 && Globals.totalscore < 2300) {
		RankTextgui.text = "Mince Pie";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 2300 && Globals.totalscore < 3000) {
		RankTextgui.text = "Christmas Cake";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 3000 && Globals.totalscore < 3800) {
		RankTextgui.text = "Turkey";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 3800 && Globals.totalscore < 4500) {
		RankTextgui.text = "Christmas Tree";
		RankTextgui.Commit();
	};
	
	if (Globals.totalscore >= 4500) {
		RankTextgui.text = "White Christmas";
		RankTextgui.Commit();
	};
	
	// PASSED OR FAILED ROUTINES
	if (levelscore == 0) {
		// This runs once levelscore has counted down or up to 0, after which the pass and fail
		// branches stop changing the totals.
		StartCoroutine(speed ());
	}
	
	if (Globals.levelpassed == 1) {
		if (levelscore != 0){
			// The level and bonus points move into the total one point per frame each, so the
			// displayed total rises at up to 2 per frame.
			levelscore--;
			Globals.totalscore++;
			
			if (bonus != 0){
				bonus--;
				Globals.totalscore++;
			}
			
			levelscoregui.text = levelscore.ToString();
			levelscoregui.Commit ();
			
			bonusscoregui.text = bonus.ToString();
			bonusscoregui.Commit ();
			
			leveltextPgui.text = "Level Passed ";
			leveltextPgui.Commit ();
			
			totalscoregui.text = Globals.totalscore.ToString();
			totalscoregui.Commit ();
		}
	}
	
	if (Globals.levelpassed == 2) {
		if (levelscore != 0){
			levelscore++;
			Globals.totalscore--;
			
			levelscoregui.text = levelscore.ToString();
			levelscoregui.Commit ();
			
			bonusscoregui.text = bonus.ToString();
			bonusscoregui.Commit ();
			
			leveltextFgui.text = "Level Failed ";
			leveltextFgui.Commit ();
			
			totalscoregui.text = Globals.totalscore.ToString();
			totalscoregui.Commit ();
		}
	}
}

public virtual IEnumerator speed (){
	// set up PLAY speed for every level
	float speedlevel2 = 1.1f;
	float speedlevel3 = 1.4f;
	// Casting to int truncates, so 4.9 gives a video length of 4. The same applies to the other
	// values, so 1.7 becomes 1 and 2.9 becomes 2.
	float speedlevel4 = 4.9f;
	float speedlevel5 = 1.7f;
	float speedlevel6 = 2f;
	float speedlevel7 = 2.3f;
	float speedlevel8 = 4.6f;
	float speedlevel9 = 2.6f;
	float speedlevel10 = 2.9f;
	float speedlevel11 = 4.5f;
	
	// level 2 , speed 1
	if (Globals.progresscounter == 3){
		if (notfaster == 0) {
			Globals.speed = 150;
			Globals.videospeed = (int)speedlevel2;
			Globals.videolength = 5;
			if (fastonce == 0) {
				Instantiate(Resources.Load("Sprites/Faster/Faster1", typeof(GameObject)));
				fastonce = 1;
				}
			}
	}
	// level 3 speed 2
	if (Globals.progresscounter == 6){
		if (notfaster == 0) {
			Globals.speed = 200;
			Globals.videospeed = (int)speedlevel3;
			Globals.videolength = (int)speedlevel4;
			if (fastonce == 0) {
				Instantiate(Resources.Load("Sprites/Faster/Faster2", typeof(GameObject)));
				fastonce = 1;
				}
			}
	};
	// level 4 speed 3
	if (Globals.progresscounter == 9){
		if (notfaster == 0) {
			Globals.speed = 250;
			Globals.videospeed = (int)speedlevel5;
			Globals.videolength = (int)speedlevel4;
			if (fastonce == 0) {
				Instantiate(Resources.Load("Sprites/Faster/Faster3", typeof(GameObject)));
				fastonce = 1;
				}
			}
	};
	// level 5 speed 4
	if (Globals.progresscounter == 12){
		if (notfaster == 0) {
			Globals.speed = 300;
			Globals.videospeed = (int)speedlevel6;
			Globals.videolength = (int)speedlevel4;
			if (fastonce == 0) {
				Instantiate(Resources.Load("Sprites/Faster/Faster4", typeof(GameObject)));
				fastonce = 1;
				}
			}
	};
	// level 6 speed 5
	if (Globals.progresscounter == 15){
		if (notfaster == 0) {
			Globals.speed = 320;
			Globals.videospeed = (int)speedlevel7;
			Globals.videolength = (int)speedlevel8;
			if (fastonce == 0) {
				Instantiate(Resources.Load("Sprites/Faster/Faster5", typeof(GameObject)));
				fastonce = 1;
				}
			}
	};
	// level 7 speed 6
	if (Globals.progresscounter == 19){
		if (notfaster == 0) {
			Globals.speed = 350;
			Globals.videospeed = (int)speedlevel9;
			Globals.videolength = (int)speedlevel8;
			if (fastonce == 0) {
				Instantiate(Resources.Load("Sprites/Faster/Faster6", typeof(GameObject)));
				fastonce = 1;
				}
			}
	};
	// level 8 speed 7
	if (Globals.progresscounter == 22){
		if (notfaster == 0) {
			Globals.speed = 400;
			Globals.videospeed = (int)speedlevel10;
			Globals.videolength = (int)speedlevel11;
			if (fastonce == 0) {
				Instantiate(Resources.Load("Sprites/Faster/Faster7", typeof(GameObject)));
				fastonce = 1;
				}
			}
	};
	
	
	
	yield return new WaitForSeconds(0.5f);
	// The half-second pause lets a speed-up sprite be seen before the next level starts.
	StartCoroutine(Movenext());
}
}
