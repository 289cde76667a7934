/*
 * Orbits a camera behind a target and lets the player drag to swing its yaw and height. Update
 * turns mouse drags (in the editor) or single-touch drags that begin outside three screen
 * rectangles into angle and height offsets, and raises damping while dragging. LateUpdate eases
 * the camera's yaw and height toward the target's plus those offsets, puts it distance units
 * behind the target and aims it there. Both only act while the "showCount" preference equals 1,
 * and Start must build the rectangles first.
 */
using UnityEngine;

[UnityEngine.AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class SmoothFollowimran : MonoBehaviour {
	// The target we are following
	public Transform target;
	// The distance in the x-z plane to the target
	public float distance;
	// the height we want the camera to be above the target
	public float height;
	public float heightDamping;
	public float rotationDamping;
	private float wantedRotationAngle;
	private float wantedHeight;
	private Quaternion currentRotation;
	private float currentRotationAngle ;
	private float currentHeight ;
	private float angle_offsetX;
	private float height_offsetY;
	private Vector3 touch1;
	private Vector3 touch2;
	
	public int platform;
	
	 
	public Rect rect1;
	public Rect rect2;
	public Rect rect3;
	public SmoothFollowimran () {
		this.distance = 10f;
		this.height = 3f;
		this.heightDamping = 2f;
		this.rotationDamping = 3f;
	}
	
	public virtual void  Start () {
		platform = (int)Application.platform;
		// Rectangles are laid out for an 800x480 reference screen and scaled, so on 1600x960 rect1
		// becomes x 0, y 300, w 750, h 760.
		rect1 = new Rect(this.getX(0), this.getY(150), this.getX(375), this.getY(380));
		rect2 = new Rect(this.getX(570), this.getY(340), this.getX(260), this.getY(140));
		rect3 = new Rect(this.getX(680), this.getY(200), this.getX(120), this.getY(160));
	}
	
	public virtual void  SetTarget (Transform obj ) {
		this.target = obj;
		this.angle_offsetX = 0;
		// Retargeting clears the horizontal orbit offset and starts the height offset at the
		// current height.
		this.height_offsetY = this.height;
	}
	
	public virtual void  Update () {
		
		if (PlayerPrefs.GetInt("showCount") == 1) 
		{	
			// Height climbs 0.01 per frame and stops at 13.
			this.height = this.height + 0.01f;
			if (!(this.height <= 13f)) this.height = 13f;
			if (this.platform == (int)RuntimePlatform.OSXEditor || this.platform == (int)RuntimePlatform.WindowsEditor) 
			{
				// Mouse y is flipped to a top-left origin to match the rectangles, and drags
				// starting over any of them are ignored.
				if (!this.rect1.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) if (!this.rect2.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) if (!this.rect3.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) 
				{
					if (Input.GetMouseButtonDown(0)) 
					{
						this.touch1 = Input.mousePosition;
						this.touch2 = Input.mousePosition;
					}
					if (Input.GetMouseButton(0)) 
					{
						int previousX = (int)this.touch1.x;
						int currentX = (int)Input.mousePosition.x;
						int previousY = (int)this.touch2.y;
						int currentY = (int)Input.mousePosition.y;
						// Integer division: a 5 pixel drag adds 2 degrees and a 1 pixel drag adds
						// nothing.
						this.angle_offsetX = this.angle_offsetX + (currentX - previousX) / 2;
						// A 40 pixel upward drag lowers the height offset by 2, then it is clamped
						// to 0..13.
						this.height_offsetY = this.height_offsetY - (currentY - previousY) / 20f;
						if (!(this.height_offsetY >= 0)) this.height_offsetY = 0;
						if (!(this.height_offsetY <= 13f)) this.height_offsetY = 13f;
						// Faster damping while dragging makes the camera catch up quickly; release
						// sets both to 2.
						this.rotationDamping = 6;
						this.heightDamping = 6;
						this.touch1 = Input.mousePosition;
						this.touch2 = Input.mousePosition;
					}
					if (Input.GetMouseButtonUp(0)) 
					{
						this.rotationDamping = 2;
						this.heightDamping = 2;
					}
				}
			}
			else 
			{
				// The loop body only runs when exactly one finger is down.
				for (int i = 0; i < Input.touchCount && Input.touchCount == 1; i++) 
				{
					Touch touch = Input.GetTouch(i);
					if (!this.rect1.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y))) if (!this.rect2.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y))) if (!this.rect3.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y))) 
					{
						if (touch.phase == TouchPhase.Began) 
						{
							this.touch1 = touch.position;
							this.touch2 = touch.position;
						}
						if (touch.phase == TouchPhase.Moved) 
						{
							int previousX = (int)this.touch1.x;
							int currentX = (int)Input.mousePosition.x;
							int previousY = (int)this.touch2.y;
							int currentY = (int)Input.mousePosition.y;
							this.angle_offsetX = this.angle_offsetX + (currentX - previousX) / 2;
							// Unlike the mouse path, an upward drag here raises the height offset.
							this.height_offsetY = this.height_offsetY + (currentY - previousY) / 20f;
							if (!(this.height_offsetY >= 0)) this.height_offsetY = 0;
							if (!(this.height_offsetY <= 13f)) this.height_offsetY = 13f;
							this.touch1 = touch.position;
							this.touch2 = touch.position;
							this.rotationDamping = 6;
							this.heightDamping = 6;
						}
						if (touch.phase == TouchPhase.Ended) 
						{
							this.rotationDamping = 2;
							this.heightDamping = 2;
						}
					}
				}
			}
			
		
		}
	}
	
	public virtual void  LateUpdate () {
		if (PlayerPrefs.GetInt("showCount") == 1) 
		{	
			if (!this.target) return ;
			// Runs after all Update calls, so the target has already moved this frame.
			this.wantedRotationAngle = this.target.eulerAngles.y + this.angle_offsetX;
			this.wantedHeight = this.target.position.y + this.height_offsetY;
			this.currentRotationAngle = this.transform.eulerAngles.y;
			this.currentHeight = this.transform.position.y;
			// LerpAngle wraps the shorter way round; with damping 6 at 60 fps about a tenth of the
			// gap closes per frame.
			this.currentRotationAngle = Mathf.LerpAngle(this.currentRotationAngle, this.wantedRotationAngle, this.rotationDamping * Time.deltaTime);
			this.currentHeight = Mathf.Lerp(this.currentHeight, this.wantedHeight, this.heightDamping * Time.deltaTime);
			this.currentRotation = Quaternion.Euler(0, this.currentRotationAngle, 0);
			this.transform.position = this.target.position;
			// With yaw 0 and distance 10 the camera sits 10 units along -z from the target.
			this.transform.position = this.transform.position - this.currentRotation * Vector3.forward * this.distance;
			{
				Vector3 position = this.transform.position;
				// Only y is replaced with the eased height; x and z stay behind the target.
				position.y = this.currentHeight;
				this.transform.position = position;
			}
			this.transform.LookAt(this.target);
		}
	}
	public virtual void OnGUI() { 
	}
	
	
	/// <summary>
	/// The two factors of 100 cancel, so this is valX/800 of the screen width; 400 gives half.
	/// </summary>
	public virtual float getX ( float valX  ){
		float ax = valX / 800 * 100;
		return ax / 100 * Screen.width;
	}
	public virtual float getY ( float valY  ){
		float ay = valY / 480 * 100;
		return ay / 100 * Screen.height;
	}
	
}
