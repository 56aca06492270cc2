/*
 * Each frame, moves the object sideways by a fixed step when the device tilt passes a threshold.
 */
using UnityEngine;

[System.Serializable]
public class Moveskiman : MonoBehaviour {
 
 public float speed = 25;
 public float moveThreshold = 0.2f;
 
  private float movex;
 private float tiltx;
 

 
 public virtual void Update () {
     
     movex = 0;
 
 tiltx = Input.acceleration.x;
 
 
 // Tilt inside ±moveThreshold leaves movex at 0 and the object still; for example, tilt 0.5 gives
 // movex = +25, tilt -0.1 gives no move.
 if (!(Mathf.Abs(tiltx) <= moveThreshold)) {
 
   movex = Mathf.Sign(tiltx) * speed;
 
 transform.Translate(movex, 0, 0);
 
}
 
 }
}
