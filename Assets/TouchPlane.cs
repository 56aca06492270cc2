/*
 * Clicking spawns a PlaneCrash prefab at the object named Plane, then destroys this object.
 */
using UnityEngine;

[System.Serializable]
public class TouchPlane : MonoBehaviour {

public virtual void  OnMouseDown (){
	
	Instantiate(Resources.Load("Sprites/PlaneCrash", typeof(GameObject)),GameObject.Find("Plane").transform.position, Quaternion.identity);
	
	Destroy(this.gameObject);
	}

}
