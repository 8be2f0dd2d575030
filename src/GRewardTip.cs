/*
 * Holds one txt_tip reference and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GRewardTip : MonoBehaviour {
	
	public GameObject txt_tip;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
