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
				
				touchPosition.Set(transform.position.x + touchDeltaPosition.x, transform.position.y + touchDeltaPosition.y, transform.position.z);
				
				// The goal point is the object moved by the touch's delta for this frame; each frame
				// closes deltaTime times speed of the gap.
				transform.position = Vector3.Lerp(transform.position, touchPosition, Time.deltaTime * speed);
			}
		}
	}
}
