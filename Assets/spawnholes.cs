/*
 * In scene 11, while the level is undecided, each left click spawns a bullet-hole prefab at the
 * clicked point in the world.
 */
using UnityEngine;

[System.Serializable]
public class spawnholes : MonoBehaviour {
 
 public virtual void Update ()
 {
 // Once levelpassed is set to 1 or 2, clicks stop spawning holes.
 if (Application.loadedLevel == 11 && Globals.levelpassed == 0)
{
  

 
 if (Input.GetMouseButtonDown(0))
 {
 Vector3 spawnpos = Input.mousePosition;
  // ScreenToWorldPoint takes z as the distance from the camera, so holes appear 10 units in front
  // of the Camera on this object.
  spawnpos.z = 10.0f;
  Vector3 particlepos = GetComponent<Camera>().ScreenToWorldPoint(spawnpos);
 
 Instantiate(Resources.Load("Sprites/Level8/Bullethole", typeof(GameObject)), particlepos, Quaternion.identity);
 
 
 }
 
 }
 
 }
}
