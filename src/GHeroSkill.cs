using UnityEngine;

/// <summary>
/// Name:武将技能
/// </summary>
public class GHeroSkill : MonoBehaviour
{
	/// <summary>
	/// 技能选择 焦点按钮
	/// </summary>
	public GameObject ckb_skill;
	
	public GameObject m_effect_jinengshengji;

	public GameObject m_hint;
	
	public GameObject m_skillIcon;
	
	/// <summary>
	/// 技能等级
	/// </summary>
	public GameObject txt_level;

    void Awake()
    {
    }
}
