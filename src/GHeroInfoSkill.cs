/*
 * Holds the icon, level text and name text of one skill entry; Awake is empty.
 */
using UnityEngine;

/// <summary>
/// Name:武将信息-技能面板-技能补丁
/// </summary>
public class GHeroInfoSkill : MonoBehaviour
{
	public GameObject m_skill_icon;

	public GameObject txt_skill_level;
	
	public GameObject txt_skill_name;

    void Awake()
    {
    }
}
