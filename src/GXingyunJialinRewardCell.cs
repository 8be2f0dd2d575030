/*
 * Holds four GameObject references and one GRewardGrid, m_reward, and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GXingyunJialinRewardCell : MonoBehaviour {
	
	public GameObject btn_get_reward;
	
	public GameObject m_can_not_get;
	
	public GRewardGrid m_reward;
	
	public GameObject m_reward_received;
	
	public GameObject txt_reward_desc;

	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
