/*
 * Turns its object from left-mouse drags or one-finger touch moves. The movement is added to the
 * static xRotation and yRotation, and the absolute rotation is set from them; isRotating is shared
 * with other code.
 */
using UnityEngine;

public class ObjRotation_Script : MonoBehaviour
{
	public static bool isRotating;
	public static float xRotation;
	public static float yRotation;

	/// <summary>
	/// At 800 pixels high, a 100-pixel drag to the right subtracts 22.5 degrees from xRotation.
	/// </summary>
	private float rotationSpeed = 180f; //degrees for a drag over the screen's height
	private Vector3 lastMousePosition;
	private bool twoFingers; //after a two-finger pan the finger left does not turn the model

	public virtual void Update()
	{
		float deltaX = 0;
		float deltaY = 0;
		bool held = false;
		bool released = false;

		if (Input.touchCount > 0)
		{
			// Stays set until every finger lifts, and is cleared in the mouse branch below.
			if (Input.touchCount > 1) twoFingers = true;
			Touch touch = Input.GetTouch(0);
			released = touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
			held = !released;
			if (Input.touchCount == 1 && !twoFingers && touch.phase == TouchPhase.Moved)
			{
				deltaX = touch.deltaPosition.x;
				deltaY = touch.deltaPosition.y;
			}
		}
		else
		{
			twoFingers = false;
			if (Input.GetMouseButtonDown(0)) lastMousePosition = Input.mousePosition;
			held = Input.GetMouseButton(0);
			released = Input.GetMouseButtonUp(0);
			if (held)
			{
				if (!Input.GetKey(KeyCode.LeftControl) && !Input.GetKey(KeyCode.RightControl))
				{
					deltaX = Input.mousePosition.x - lastMousePosition.x;
					deltaY = Input.mousePosition.y - lastMousePosition.y;
				}
				// Updated even while Ctrl blocks turning, so letting go of Ctrl causes no jump.
				lastMousePosition = Input.mousePosition;
			}
		}

		if (Camera_Script.interactivity3d && (deltaX != 0 || deltaY != 0))
		{
			isRotating = true;
			xRotation -= deltaX / Screen.height * rotationSpeed;
			yRotation += deltaY / Screen.height * rotationSpeed;
			transform.rotation = Quaternion.Euler(yRotation, xRotation, 0);
		}
		else if (!held && !released)
		{
			isRotating = false;
		}
	}
}
