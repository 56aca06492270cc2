/*
 * A collider tagged "Man" entering this trigger sets levelpassed to 1.
 */
using UnityEngine;

[System.Serializable]
public class LoudWhistle : MonoBehaviour {
 
 public virtual void OnTriggerEnter (Collider thing) {

if (thing.tag == "Man") Globals.levelpassed = 1; 

 }
}
