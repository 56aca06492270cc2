/*
 * A tap-to-climb sequence. Each separate press plays the next numbered clip on the sprite
 * animator, from "1" up to "20". The twentieth press sets Globals.levelpassed to 1. nextframe
 * counts completed steps, from 0 to 20. mouseup is a latch: OnMouseDown sets it and OnMouseUp
 * clears it, so a press only advances after a release. Start caches the clip ids for clips "0" to
 * "20", though OnMouseDown plays clips by name.
 */
using UnityEngine;

[System.Serializable]
public class TapClimbStairs : MonoBehaviour {
 
 public tk2dSpriteAnimator ones;
 
 public float Anim1;
 public float Anim2;
 public float Anim3;
 public float Anim4;
 public float Anim5;
 public float Anim6;
 public float Anim7;
 public float Anim8;
 public float Anim9;
 public float Anim10;
 public float Anim11;
 public float Anim12;
 public float Anim13;
 public float Anim14;
 public float Anim15;
 public float Anim16;
 public float Anim17;
 public float Anim18;
 public float Anim19;
 public float Anim20;
 public float Anim21;
 
 public int nextframe;
 public int mouseup;
 
 public virtual void Start () {
 
   // AnimN holds the id of the clip named N-1, stored as a float.
   Anim1 = ones.GetClipIdByName("0");
 Anim2 = ones.GetClipIdByName("1");
 Anim3 = ones.GetClipIdByName("2");
 Anim4 = ones.GetClipIdByName("3");
 Anim5 = ones.GetClipIdByName("4");
 Anim6 = ones.GetClipIdByName("5");
 Anim7 = ones.GetClipIdByName("6");
 Anim8 = ones.GetClipIdByName("7");
 Anim9 = ones.GetClipIdByName("8");
 Anim10 = ones.GetClipIdByName("9");
 Anim11 = ones.GetClipIdByName("10");
 Anim12 = ones.GetClipIdByName("11");
 Anim13 = ones.GetClipIdByName("12");
 Anim14 = ones.GetClipIdByName("13");
 Anim15 = ones.GetClipIdByName("14");
 Anim16 = ones.GetClipIdByName("15");
 Anim17 = ones.GetClipIdByName("16");
 Anim18 = ones.GetClipIdByName("17");
 Anim19 = ones.GetClipIdByName("18");
 Anim20 = ones.GetClipIdByName("19");
 Anim21 = ones.GetClipIdByName("20");

 }
 
 public virtual void OnMouseDown () {
 
 // The branches are separate ifs checked in order. Setting mouseup to 1 inside the matching branch
 // makes every later branch fail in the same call, so one press advances exactly one step; without
 // it, a single press would run straight through to clip "20".
 if (nextframe == 0 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  // Trace: with nextframe 0 and mouseup 0, this plays "1" and leaves nextframe 1 and mouseup 1.
  // The next branch's test then fails until OnMouseUp clears mouseup.
  ones.Play("1");
 
 }
 
  if (nextframe == 1 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("2");
 
 }
 
  if (nextframe == 2 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("3");
 
 }
 
  if (nextframe == 3 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("4");
 
 }
 
  if (nextframe == 4 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("5");
 
 }
 
  if (nextframe == 5 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("6");
 
 }
 
  if (nextframe == 6 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("7");
 
 }
 
  if (nextframe == 7 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("8");
 
 }
 
  if (nextframe == 8 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("9");
 
 }
 
  if (nextframe == 9 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("10");
 
 }
 
  if (nextframe == 10 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("11");
 
 }
 
  if (nextframe == 11 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("12");
 
 }
 
   if (nextframe == 12 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("13");
 
 }
 
  if (nextframe == 13 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("14");
 
 }
 
  if (nextframe == 14 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("15");
 
 }
 
  if (nextframe == 15 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("16");
 
 }
 
  if (nextframe == 16 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("17");
 
 }
 
  if (nextframe == 17 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("18");
 
 }
 
   if (nextframe == 18 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("19");
 
 }
 
  // The last step: after it nextframe is 20, which no branch matches, so further taps do nothing.
  if (nextframe == 19 && mouseup == 0)
 {
 
 nextframe = nextframe + 1;
 mouseup = 1;
  ones.Play("20");

 Globals.levelpassed = 1;
 }


 }
 
  /// <summary>
  /// Clearing the latch on release is what lets the next press advance a step.
  /// </summary>
  public virtual void OnMouseUp () {
 
 mouseup = 0;
 }
}
