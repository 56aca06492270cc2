/*
 * Clicking this object sets levelpassed to 1.
 */
using UnityEngine;

[System.Serializable]
public class win : MonoBehaviour {
 
 public virtual void OnMouseDown () {
 
Globals.levelpassed = 1; 
 }
}
