/*
 * Holds five Inspector-assigned GameObject references, ckb_skill beside m_Checkmark, and registers
 * with NUIDelegateManager when Awake runs.
 */
using NUIDrive;
using UnityEngine;

public class GMainHeroSkill : MonoBehaviour {
	
	public GameObject ckb_skill;
	
	public GameObject m_Checkmark;
	
	public GameObject m_hint;
	
	public GameObject m_skillIcon;
	
	public GameObject txt_skilllevel;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
