/*
 * Clicking this object sets levelpassed to 2.
 */
using UnityEngine;

[System.Serializable]
public class lose : MonoBehaviour {
 
 public virtual void OnMouseDown () {
 
Globals.levelpassed = 2; 
 }
}
