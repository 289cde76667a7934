using UnityEngine;
public class NewBehaviourScript1 : MonoBehaviour
{
	Vector3 touchPosition;
	Vector2 touchDeltaPosition;
	public float speed = 1.0f;
	void Update()
	{
		if (Input.touchCount > 0)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				touchDeltaPosition = Input.GetTouch(0).deltaPosition;
				
				touchPosition.Set(touchDeltaPosition.x, touchDeltaPosition.y, 0);
				
				// The goal point is the touch's movement delta for this frame; each frame closes
				// deltaTime times speed of the gap.
				transform.position = Vector3.Lerp(transform.position, touchPosition, Time.deltaTime * speed);
			}
		}
	}
}
