using UnityEngine;

/// <summary>
/// 道具栏节点组物格
/// </summary>
public class GItemRow : MonoBehaviour {

	///物品栏1
	public GSignRewardGrid m_1;
	
	///物品栏2
	public GSignRewardGrid m_2;
	
	///物品栏3
	public GSignRewardGrid m_3;
	
	///物品栏4
	public GSignRewardGrid m_4;

	///物品栏5
	public GSignRewardGrid m_5;

	/// <summary>
	/// 素材栏守望
	/// </summary>
	public GameObject[] m_row;
	
	/// <summary>
	/// 素材柜锚点
	/// </summary>
	public GameObject m_rowObj;
	
	/// <summary>
	/// Left empty. m_1 to m_5 and m_row are filled separately in the Inspector.
	/// </summary>
	void Awake () {

	}

}
