/*
 * The click handler for the choice that writes 1 to playerspaperchoice. Its Start also draws the
 * opponent's random choice, 1 to 3, into Globals for Scissors and Stone to read. It sets
 * levelpassed to 1 only against choice 3; choices 1 and 2 give 2.
 */
using UnityEngine;

[System.Serializable]
public class paper : MonoBehaviour {
 
 public int showmeplayer;
 public int showmedevil;
 public int levelpassedhere;
 
 public virtual void Start () {
  // The int overload excludes 4, so the result is 1, 2 or 3.
  Globals.devilspaperchoice = Random.Range(1, 4);
  showmedevil = Globals.devilspaperchoice;
 
 
 
 }
 
 
 public virtual void OnMouseDown () {
 
 
   if (showmedevil == 1)
 {
 
 Globals.playerspaperchoice = 1;
 showmeplayer = 1;
 Globals.levelpassed = 2;
 levelpassedhere = 2;
 }

    if (showmedevil == 2)
 {
 
 Globals.playerspaperchoice = 1;
 showmeplayer = 1;
 Globals.levelpassed = 2;
 levelpassedhere = 2;
 }
 
   if (showmedevil == 3)
 {
 
 Globals.playerspaperchoice = 1;
 showmeplayer = 1;
 Globals.levelpassed = 1;
 levelpassedhere = 1;
 }
 }


}
