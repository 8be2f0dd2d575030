/*
 * Holds six GameObject references, an m_rewards array with its m_rewardsObj, and four GRewardGrid
 * components, then registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GMissionCell : MonoBehaviour {
	
	public GameObject btn_get;
	
	public GameObject btn_go;
	
	public GameObject m_received;
	
	public GameObject txt_desc;
	
	public GameObject txt_name;
	
	public GameObject txt_type;
	
	/// <summary>
	/// Empty, not null, by default.
	/// </summary>
	public GameObject[] m_rewards={};
	
	public GameObject m_rewardsObj;
	
	public GRewardGrid grp_reward1;
	
	public GRewardGrid grp_reward2;
	
	public GRewardGrid grp_reward3;
	
	public GRewardGrid grp_reward4;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
