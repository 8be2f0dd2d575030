/*
 * Holds six public GameObject references that Unity serializes; the class itself neither reads nor
 * changes them.
 */
using UnityEngine;

public class GBattleBackup : MonoBehaviour
{
	public GameObject m_backup_text;

	public GameObject m_card;

	public GameObject m_card_pic;

	public GameObject m_center;

	public GameObject m_name_label;

	public GameObject txt_card_name;

	private void Awake()
	{
	}
}
