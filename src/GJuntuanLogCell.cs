/*
 * Wraps one GameObject reference, txt_log, and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GJuntuanLogCell : MonoBehaviour {
	
	public GameObject txt_log;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
