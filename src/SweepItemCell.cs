/*
 * Puts battle reward entries into one of seven reward grids on a sweep result cell. The cell
 * registers with NUIDelegateManager on Awake, and FillItem turns on the chosen grid and writes the
 * count into its label.
 */
using NUIDrive;
using UnityEngine;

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
	public string resourceAsset;

	void Awake () {
		NUIDelegateManager.RegisterNewView(this);
	}

	/// <summary>
	/// Shows drop number index (id, num, drop type) in slot index of the seven.
	/// </summary>
	public void FillItem(int index, int id, int num, int type)
	{
		GBattleResultRewardGrid[] grids = { grp_item_1, grp_item_2, grp_item_3, grp_item_4, grp_item_5, grp_item_6, grp_item_7 };
		// The slot index wraps at seven, so index 9 gives 9 % 7 = 2 and uses grp_item_3. Nothing
		// here turns a grid off again once it has been shown.
		GBattleResultRewardGrid grid = grids[index % grids.Length];
		grid.gameObject.SetActive(true);
		// The count goes to the grid's child named txt_reward_num through View.SetLabelText, which
		// does nothing if that object has no UILabel.
		View.SetLabelText(grid.transform.Find("txt_reward_num").gameObject, num);
	}
}
