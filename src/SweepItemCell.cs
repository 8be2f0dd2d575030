using UnityEngine;

/// <summary>
/// Seven fixed reward grid slots, plus an array of grids and their parent object.
/// </summary>
public class SweepItemCell : MonoBehaviour {

	public GBattleResultRewardGrid grp_item_1;
	public GBattleResultRewardGrid grp_item_2;
	public GBattleResultRewardGrid grp_item_3;
	public GBattleResultRewardGrid grp_item_4;
	public GBattleResultRewardGrid grp_item_5;
	public GBattleResultRewardGrid grp_item_6;
	public GBattleResultRewardGrid grp_item_7;

	public GameObject[] m_item_grids;
	public GameObject m_item_gridsObj;

	void Awake () {

	}
}
