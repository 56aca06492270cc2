/*
 * Destroys its object about one second after the first frame, through a coroutine started in
 * Update.
 */
using UnityEngine;

[System.Serializable]
public class n : MonoBehaviour {
 
 public virtual void Update ()
 {
 StartCoroutine(killhole());
 }
    public virtual System.Collections.IEnumerator killhole() {
     
  yield return new WaitForSeconds(1);
  Destroy(gameObject);
    }
}
