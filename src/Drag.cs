/*
 * Lets the player drag this object with the mouse at a fixed depth from the main camera. It hides
 * the cursor while the button is held and raises down, move and up events for other scripts to
 * subscribe to.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour {
    bool isDrag;
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;
    Vector3 screenPoint;
    Vector3 offset;

    void OnMouseDown()
    {
        screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        // Storing the gap between the object and the grab point stops its centre from snapping to
        // the cursor. For example, an object grabbed 0.5 units left of its centre stays 0.5 units
        // right of the cursor while dragged.
        offset = gameObject.transform.position- Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = false;
        if (ActionDownEvent != null)
            ActionDownEvent();
        isDrag = true;
    }

    void OnMouseDrag()
    {
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;
        if (ActionMoveEvent != null)
            ActionMoveEvent();
    }

    void OnMouseUp()
    {
        Cursor.visible = true;
        if (ActionUpEvent != null)
            ActionUpEvent();
    }
}
