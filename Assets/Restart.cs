/*
 * Clicking loads scene 0; it changes no global values itself.
 */
using UnityEngine;

[System.Serializable]
public class Restart : MonoBehaviour {
 
 public virtual void OnMouseDown () {
 
 Application.LoadLevel(0);
 }
}
