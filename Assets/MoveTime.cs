/*
 * Moves left at 1.6 times Globals.speed per second; a TimeOut trigger sets levelpassed to 1 in
 * scene 8, else 2.
 */
using UnityEngine;

[System.Serializable]
public class MoveTime : MonoBehaviour {

	public virtual void Update ()
	{	
		transform.Translate(Vector3.left * Time.deltaTime * Globals.speed*1.6f);
	}
	
	public virtual void  OnTriggerEnter (Collider thing){
		if (thing.tag == "TimeOut") 
		{
			if ((Application.loadedLevel) == 8)
			{
				Globals.levelpassed = 1;
			}
			else
			{
				Globals.levelpassed = 2;
			}
		}
	}

}
