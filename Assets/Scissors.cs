/*
 * The click handler for the choice that writes 2 to playerspaperchoice. It reads the opponent's
 * random choice, which paper.Start sets, and decides levelpassed: 1 against choice 1, 2 against
 * choice 2 or 3, including the tie.
 */
using UnityEngine;

[System.Serializable]
public class Scissors : MonoBehaviour {
 public int showmeplayer;
 public int showmedevil;
 public int levelpassedhere;
 
 public virtual void Update () {
 // Copied every frame, so the choice is picked up whenever paper.Start sets it. While it is still
 // 0, a click matches no branch and does nothing.
 showmedevil = Globals.devilspaperchoice;

 }
 
 public virtual void OnMouseDown () {
 
 if (showmedevil == 1)
 {
 
 Globals.playerspaperchoice = 2;
 showmeplayer = 2;
 Globals.levelpassed = 1;
 levelpassedhere = 1;
 }

   if (showmedevil == 2)
 {
 
 Globals.playerspaperchoice = 2;
 showmeplayer = 2;
 Globals.levelpassed = 2;
 levelpassedhere = 2;
 }
 
   if (showmedevil == 3)
 {
 
 Globals.playerspaperchoice = 2;
 showmeplayer = 2;
 Globals.levelpassed = 2;
 levelpassedhere = 2;
 }
 
 
 }
}
