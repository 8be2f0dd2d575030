/*
 * Holds five public GameObject references set through Unity serialization; the class contains no
 * logic using them.
 */
using UnityEngine;

public class GBattleEmperorSkillGrid : MonoBehaviour
{
	public GameObject m_cool;

	public GameObject m_effect_can_perform;

	public GameObject m_effect_skill_ok;

	public GameObject m_icon;

	public GameObject m_skill;

	private void Awake()
	{
	}
}
