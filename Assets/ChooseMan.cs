/*
 * When the scene starts, picks one of three level-object prefabs at random and instantiates it.
 */
using UnityEngine;

[System.Serializable]
public class ChooseMan : MonoBehaviour {
 public float order;
 
 public virtual void Start () {
 // Random.Range with int bounds excludes the upper bound, so order is 1, 2 or 3 and exactly one
 // branch runs.
 order = Random.Range(1,4);
 if (order == 1)
 {
 Instantiate(Resources.Load("Sprites/Level4/LevelObjects2", typeof(GameObject)));
 }
 if (order == 2)
 {
 Instantiate(Resources.Load("Sprites/Level4/LevelObjects3", typeof(GameObject)));
 }
 
  if (order == 3)
 {
 Instantiate(Resources.Load("Sprites/Level4/LevelObjects", typeof(GameObject)));
 }

 }
}
