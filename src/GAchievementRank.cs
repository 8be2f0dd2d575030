/*
 * Holds two public GameObject references set by Unity serialization, with no logic of its own.
 */
using UnityEngine;

public class GAchievementRank : MonoBehaviour
{
	public GameObject m_achievement_star_disable;

	public GameObject m_achievement_star_enable;

	private void Awake()
	{
	}
}
