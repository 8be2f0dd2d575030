/*
 * Stores nine public GameObject references that Unity serializes for Inspector assignment; no
 * method in this class reads or modifies any of them.
 */
using UnityEngine;

public class GBattleSkillGrid : MonoBehaviour
{
	public GameObject m_cool;

	public GameObject m_dead_mask;

	public GameObject m_effect_can_perform;

	public GameObject m_effect_skill_ok;

	public GameObject m_head;

	public GameObject m_head_frame;

	public GameObject m_icon;

	public GameObject m_skill;

	public GameObject pgsb_hp;

	private void Awake()
	{
	}
}
