/*
 * Holds five GAlbumGrid component references plus a GameObject array and a separate GameObject,
 * all serialized by Unity; nothing here links them.
 */
using UnityEngine;

public class GAlbumRowCell : MonoBehaviour
{
	public GAlbumGrid m_grid_1;

	public GAlbumGrid m_grid_2;

	public GAlbumGrid m_grid_3;

	public GAlbumGrid m_grid_4;

	public GAlbumGrid m_grid_5;

	public GameObject[] m_grids;

	public GameObject m_gridsObj;

	private void Awake()
	{
	}
}
