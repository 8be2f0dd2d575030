/*
 * Holds five public GameObject references filled by Unity serialization; the class itself has no
 * behavior.
 */
using UnityEngine;

public class GAlbumGrid : MonoBehaviour
{
	public GameObject btn_drop_from;

	public GameObject m_frame;

	public GameObject m_frame_grey;

	public GameObject m_icon_sprite;

	public GameObject txt_name;

	private void Awake()
	{
	}
}
