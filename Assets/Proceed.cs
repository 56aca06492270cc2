/*
 * As soon as the object loads, waits Globals.videolength seconds and then loads scene 1.
 */
using UnityEngine;

[System.Serializable]
public class Proceed : MonoBehaviour {
 
 public virtual void Awake ()
 {
 StartCoroutine(proceedaftervideo());
 }
    public virtual System.Collections.IEnumerator proceedaftervideo() {
     
  // The wait begins in Awake, so it is timed from scene load.
  yield return new WaitForSeconds (Globals.videolength);
   Application.LoadLevel(1);
    }
}
