/*
 * Holds five public GameObject references serialized by Unity; the class contains no behavior.
 */
using UnityEngine;

public class GBiwuOpponent : MonoBehaviour
{
	public GameObject m_heroHead;

	public GameObject txt_jifen;

	public GameObject txt_level;

	public GameObject txt_name;

	public GameObject txt_zhanli;

	private void Awake()
	{
	}
}
