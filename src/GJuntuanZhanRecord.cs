/*
 * Exposes one GameObject, txt_content, and registers itself with NUIDelegateManager during Awake.
 */
using NUIDrive;
using UnityEngine;

public class GJuntuanZhanRecord : MonoBehaviour {
	
	public GameObject txt_content;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
