using UnityEngine;

public class EasyTouchInput{
	
	/// <summary>
	/// Each array holds one slot per finger index, 0 through 10.
	/// </summary>
	int 	[] tapCount = new int[11];
	float 	[] startActionTime = new float[11];
	float 	[] deltaTime = new float[11];
	float 	[] tapeTime = new float[11];
	
	bool bComplex = false;// For iphone or other complexe comput
	
	
}
