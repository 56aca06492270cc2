/*
 * Each release moves the police object up by deltaTime × Globals.speed / 0.12; for example, speed
 * 100 at 0.016 s gives about 13.3 units.
 */
using UnityEngine;

[System.Serializable]
public class TapWhistle : MonoBehaviour {
 
 public GameObject police;
 
 public virtual void OnMouseDown () {
 
 }
 
  public virtual void OnMouseUp () {
 
police.transform.Translate(Vector3.up * Time.deltaTime * Globals.speed/0.12f);
 }

}
