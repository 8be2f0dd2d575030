/*
 * Holds five public GameObject references set by Unity serialization; the class runs no logic.
 */
using UnityEngine;

public class GBiwuRankCell : MonoBehaviour
{
	public GameObject m_heroHead;

	public GameObject txt_level;

	public GameObject txt_name;

	public GameObject txt_score;

	public GameObject txt_top_rank;

	private void Awake()
	{
	}
}
