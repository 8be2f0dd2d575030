/*
 * Pairs two GServerCellOne components, suffixed _L and _R, and registers with NUIDelegateManager
 * in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GServerCell : MonoBehaviour {
	
	public GServerCellOne m_server_cell_L;
	
	public GServerCellOne m_server_cell_R;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
