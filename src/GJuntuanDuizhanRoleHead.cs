/*
 * Has no fields and only registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GJuntuanDuizhanRoleHead : MonoBehaviour {
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
