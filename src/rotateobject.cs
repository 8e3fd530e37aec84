/*
 * Turns the object by touch drags and slows the rate when the camera's field of view is below 40.
 * Each frame it rebuilds two screen areas where one-finger drags are ignored.
 */
using UnityEngine;



public class rotateobject : MonoBehaviour
{
	float x;
	float y;

	public bool invertX;
	public bool invertY;

	public float sensitivityX = 5f;
	public float sensitivityY = 5f;

	public Camera  maincamera ; 

	float speed=30f;
	float speed1=25f;
	
	
	bool fire = false;
	
	
	Rect myRect ;
	
	Rect myRect1 ;
	Event e;
	Event e1;



	void Update()	{


		e = Event.current;
		e1 = Event.current;
		
		
	
		
		
		// The left strip is a sixth of the screen wide: on 1200×800 it is (0,0,200,800), and the
		// right area is (900,300,300,500).
		float w = Screen.width / 6f;
		float h =  Screen.height/ 1;
		myRect = new Rect(0 , Screen.height-h, w, h);

		float w1 = Screen.width / 4f;
		float h1 =  Screen.height/ 1.6f;
		myRect1 = new Rect(Screen.width - w1, Screen.height-h1, w1, h1);
		
		
		
		if(Input.touchCount>0)
		{	
			
			if(Input.GetTouch (0).phase == TouchPhase.Moved)
			{						
				// Drags that start over either area turn nothing.
				// Both areas count y down from the top, and a touch counts it up from the bottom.
				Vector2 touchPosition = new Vector2(Input.GetTouch(0).position.x, Screen.height - Input.GetTouch(0).position.y);
				if (!myRect.Contains(touchPosition)  && !myRect1.Contains(touchPosition))
				{
					Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;

					if (maincamera.fieldOfView<40 || maincamera.fieldOfView==15 ){
						speed=6;
						speed1=6;
					}else{
						speed=30;
						speed1=25;
					}

					// Vertical motion tilts about x and horizontal motion turns about y. A
					// 10-pixel x move at speed 30 and 0.02 s turns 6 degrees.
					transform.Rotate(-touchDeltaPosition.y*speed1 * Time.deltaTime, touchDeltaPosition.x * speed* Time.deltaTime, 0);
				}
			}
		}	

		// With two fingers, the second finger's drag turns the object with no area check. When the
		// first finger also moves outside the areas, both blocks turn it in the same frame.
		if(Input.touchCount>1)
		{	
			if(Input.GetTouch (0).phase == TouchPhase.Stationary || Input.GetTouch (0).phase == TouchPhase.Moved)
			{
				if(Input.GetTouch(1).phase == TouchPhase.Moved )
				{
					
					
					Vector2 touchDeltaPosition = Input.GetTouch(1).deltaPosition;
						if (maincamera.fieldOfView<40 || maincamera.fieldOfView==15 ){
							speed=6;
							speed1=6;
						}else{
							speed=30;
							speed1=25;
						}
					
					transform.Rotate(-touchDeltaPosition.y*speed1 * Time.deltaTime, touchDeltaPosition.x * speed* Time.deltaTime, 0);
					  
				}
			}
		}
	}
	
	void OnGUI()
	{
	
		
	}
}
