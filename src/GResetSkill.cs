/*
 * Holds five GameObject references, three shared by name with GMainHeroSkill, and registers itself
 * with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GResetSkill : MonoBehaviour {
	
	public GameObject ckb_skill;
	
	public GameObject m_Checkmark;
	
	public GameObject m_skillIcon;
	
	public GameObject txt_level;
	
	public GameObject txt_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
