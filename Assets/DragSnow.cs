/*
 * Drags this object under the mouse at its starting camera depth, hiding the cursor between press
 * and release.
 */
using UnityEngine;

[System.Serializable]
public class DragSnow : MonoBehaviour {
	
	Vector3 screenPoint;
	Vector3 offset;
	Vector3 curScreenPoint;
	Vector3 curPosition;
	
	public virtual void Start (){
	
	}
	public virtual void Update (){
		
	}
   public virtual void  OnMouseDown (){
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		// Grab offset at the object's screen depth; adding it back on each drag frame keeps the
		// object from snapping its centre to the cursor.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = false;	
	  } 
	  
	public virtual void  OnMouseDrag (){
        curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;
	  }
   public virtual void  OnMouseUp (){
        Cursor.visible = true;
    }
  
}
