/*
 * Holds a GameObject reference set on the component; Start does no work.
 */
using UnityEngine;

[System.Serializable]
public class PlayWhatVideo : MonoBehaviour {
 
 public GameObject movTexture;
 
 
 public virtual void Start () {
 

 
 }
}
