/*
 * A collider tagged "Man" entering this trigger sets levelpassed to 2, the value lose also sets.
 */
using UnityEngine;

[System.Serializable]
public class Testboxcrash : MonoBehaviour {
 
 
 public virtual void OnTriggerEnter (Collider thing) {

if (thing.tag == "Man") Globals.levelpassed = 2; 

 }
}
