using UnityEngine;

/// <summary>
/// Name:武将碎片单格
/// </summary>
public class GHeroFragCell : MonoBehaviour
{
	/// <summary>
	/// 碎片格0
	/// </summary>
	public GHeroFragGrid grp_hero_frag_1;
	
	/// <summary>
	/// 碎片格1
	/// </summary>
	public GHeroFragGrid grp_hero_frag_2;
	
	/// <summary>
	/// 碎片格2
	/// </summary>
	public GHeroFragGrid grp_hero_frag_3;
	
	/// <summary>
	/// 碎片格3
	/// </summary>
	public GHeroFragGrid grp_hero_frag_4;
	
	///碎片格4
	public GHeroFragGrid grp_hero_frag_5;
	
	///素材栏守望
	public GameObject[] m_hero_frag_grids;
	
	/// <summary>
	/// 素材柜锚点
	/// </summary>
	public GameObject m_hero_frag_gridsObj;

    /// <summary>
    /// Left empty. The five grp_hero_frag fields and m_hero_frag_grids are filled separately in the
    /// Inspector.
    /// </summary>
    void Awake()
    {
    }
}
