/*
 * Holds txt_info and txt_time, and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GTianTiRecord : MonoBehaviour {
	
	public GameObject txt_info;
	
	public GameObject txt_time;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
