/*
 * Holds three public GameObject references serialized by Unity, with no behavior of its own.
 */
using UnityEngine;

public class GBattleResultStar : MonoBehaviour
{
	public GameObject m_star_effect;

	public GameObject m_star_off;

	public GameObject m_star_on;

	private void Awake()
	{
	}
}
