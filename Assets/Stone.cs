/*
 * The click handler for the choice that writes 3 to playerspaperchoice. It sets levelpassed to 1
 * only against the opponent's choice 2; choices 1 and 3, including the tie, give 2.
 */
using UnityEngine;

[System.Serializable]
public class Stone : MonoBehaviour {
 public int showmeplayer;
 public int showmedevil;
 public int levelpassedhere;
 
 public virtual void Update () {
 // Copied every frame, so the value is current once paper.Start sets it; a click while it is 0
 // does nothing.
 showmedevil = Globals.devilspaperchoice;

 }
 
 public virtual void OnMouseDown () {
 
 if (showmedevil == 1)
 {
 
 Globals.playerspaperchoice = 3;
 showmeplayer = 3;
 Globals.levelpassed = 2;
 levelpassedhere = 2;
 }

   if (showmedevil == 2)
 {
 
 Globals.playerspaperchoice = 3;
 showmeplayer = 3;
 Globals.levelpassed = 1;
 levelpassedhere = 1;
 }
 
   if (showmedevil == 3)
 {
 
 Globals.playerspaperchoice = 3;
 showmeplayer = 3;
 Globals.levelpassed = 2;
 levelpassedhere = 2;
 }
 
 
 }
}
