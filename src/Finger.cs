/*
 * Plain data holders with no behaviour: Finger keeps per-touch state such as phase, tap count and
 * picked object, and Gesture carries the values describing a gesture, including swipe, pinch and
 * twist.
 */
using UnityEngine;

public class Finger{
		
		public int 	fingerIndex;
		public int 	touchCount;
		public int	tapCount;
		public float deltaTime;
		public TouchPhase phase;
		public EasyTouch.GestureType gesture;
		public GameObject pickedObject;
	}

	public class Gesture{
		
		public int fingerIndex;
		public int touchCount;
		public float actionTime;
		public float deltaTime;
		public EasyTouch.SwipeType swipe;
		public float swipeLength;
		public float deltaPinch;
		public float twistAngle;
		public float twoFingerDistance;
		public GameObject pickObject;
		public GameObject otherReceiver;
		public bool isHoverReservedArea;
	}
