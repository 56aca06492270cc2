/*
 * Shows the end-of-run score screen. Start spawns a rating popup, loads the saved best score when
 * not practising, and sets the best-ever labels to "Just a Practice" when practising. After that,
 * Update redraws every frame. When the run beats the saved best, it stores the new best in
 * PlayerPrefs under "PersonalBest". It always shows the run's score and its rank band. Outside
 * practice it also shows the saved best and that score's rank. Start and Update share
 * Globals.bestscore, which Update re-reads from PlayerPrefs each frame after any save.
 */
using UnityEngine;

[System.Serializable]
public class Results : MonoBehaviour {
	
	public tk2dTextMesh finalrankinggui;
	public tk2dTextMesh finalscoregui;
	public tk2dTextMesh besteverscoregui;
	public tk2dTextMesh besteverRankgui;
	
	public virtual void Start () {

		// Runs once per visit to this screen, so each result screen spawns one popup.
		Instantiate(Resources.Load("Sprites/Rate/RateMePopUp", typeof(GameObject)));
		// PlayerPrefs.GetInt returns 0 for a key never saved, so a first-ever run is compared
		// against 0.
		if (Globals.practicemode == 0) Globals.bestscore = PlayerPrefs.GetInt("PersonalBest");

		
		if (Globals.practicemode == 1) {
		    // It's a practice mode
		    besteverRankgui.text = "Just a Practice";
		    besteverRankgui.Commit();
		    besteverscoregui.text = "Just a Practice";
		    besteverscoregui.Commit();
		}
		
	}
	
	public virtual void Update () {

		// Practice runs never write PlayerPrefs, so they cannot change the personal best.
		if (Globals.practicemode == 0) {
		    // Worked case: saved best 1200, run score 1500. In the first frame, 1500 > 1200, so
		    // 1500 is saved and shown; the re-read further down then sets bestscore to 1500 and
		    // the best rank to "Snowmans nose". In later frames 1500 <= 1500, so nothing is saved
		    // again and the stored best stays shown.
		    if (Globals.totalscore > Globals.bestscore) {
				PlayerPrefs.SetInt("PersonalBest",Globals.totalscore);
		        besteverscoregui.text = Globals.totalscore.ToString();
		        besteverscoregui.Commit();
		
		    }
		}
		
		 // The run's score and rank are shown in both modes, refreshed every frame.
		 finalscoregui.text = Globals.totalscore.ToString();
		 finalscoregui.Commit();
		
//		    	Ranks
		
		    	 if (Globals.totalscore < 500) 
		    {
		          // The bands do not overlap: each lower bound is inclusive and each upper bound
		          // exclusive, so 999 reads "Rudolfs lunch box" and 1000 reads "Snowmans nose";
		          // negative scores land in this first band.
		          finalrankinggui.text = "Santa's punch bag";
		          finalrankinggui.Commit();
		          
		    }
		    	 if (Globals.totalscore >= 500 && Globals.totalscore < 1000) 
		    {
		          finalrankinggui.text = "Rudolfs lunch box";
		          finalrankinggui.Commit();
		          
		    }
		    
		    
		     if (Globals.totalscore >= 1000 && Globals.totalscore < 1800) 
		    {
		          finalrankinggui.text = "Snowmans nose";
		          finalrankinggui.Commit();
		          
		    }
		    
		     if (Globals.totalscore >= 1800 && Globals.totalscore < 2300) 
		    {
		          finalrankinggui.text = "Mince Pie";
		          finalrankinggui.Commit();
		          
		    }
		    
		     if (Globals.totalscore >= 2300 && Globals.totalscore < 3000) 
		    {
		          finalrankinggui.text = "Christmas Cake";
		          finalrankinggui.Commit();
		          
		    }
		    
		     if (Globals.totalscore >= 3000 && Globals.totalscore < 3800) 
		    {
		          finalrankinggui.text = "Turkey";
		          finalrankinggui.Commit();
		          
		    }
		    
		     if (Globals.totalscore >= 3800 && Globals.totalscore < 4500) 
		    {
		          finalrankinggui.text = "Christmas Tree";
		          finalrankinggui.Commit();
		          
		    }
		    
		     if (Globals.totalscore >= 4500) 
		    {
		          finalrankinggui.text = "White Christmas";
		          finalrankinggui.Commit();
		          
		    }
		    
		// In practice mode the best-ever labels keep "Just a Practice".
		if (Globals.practicemode == 0) {
		     // Shows the stored best when this run scored lower or the same.
		     if (Globals.totalscore <= Globals.bestscore) 
		    {
		          besteverscoregui.text = Globals.bestscore.ToString();
		          besteverscoregui.Commit();
		          
		    }
//		    	Best Ever Rank
		    	Globals.bestscore = PlayerPrefs.GetInt("PersonalBest");
		    	 // bestscore was just re-read from PlayerPrefs, so this rank follows the saved
		    	 // best, including one saved this frame. The same bands apply.
		    	 if (Globals.bestscore < 500) 
		    {
		          besteverRankgui.text = "Santa's punch bag";
		          besteverRankgui.Commit();
		          
		    }
		    	 if (Globals.bestscore >= 500 && Globals.bestscore < 1000) 
		    {
		          besteverRankgui.text = "Rudolfs lunch box";
		          besteverRankgui.Commit();
		          
		    }
		    
		    
		     if (Globals.bestscore >= 1000 && Globals.bestscore < 1800) 
		    {
		          besteverRankgui.text = "Snowmans nose";
		          besteverRankgui.Commit();
		          
		    }
		    
		     if (Globals.bestscore >= 1800 && Globals.bestscore < 2300) 
		    {
		          besteverRankgui.text = "Mince Pie";
		          besteverRankgui.Commit();
		          
		    }
		    
		     if (Globals.bestscore >= 2300 && Globals.bestscore < 3000) 
		    {
		          besteverRankgui.text = "Christmas Cake";
		          besteverRankgui.Commit();
		          
		    }
		    
		     if (Globals.bestscore >= 3000 && Globals.bestscore < 3800) 
		    {
		          besteverRankgui.text = "Turkey";
		          besteverRankgui.Commit();
		          
		    }
		    
		     if (Globals.bestscore >= 3800 && Globals.bestscore < 4500) 
		    {
		          besteverRankgui.text = "Christmas Tree";
		          besteverRankgui.Commit();
		          
		    }
		    
		     if (Globals.bestscore >= 4500) 
		    {
		          besteverRankgui.text = "White Christmas";
		          besteverRankgui.Commit();
		          
		    }
		}
	}
	
}
