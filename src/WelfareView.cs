using System;
using UnityEngine;

/// <summary>
/// The welfare panel; m_curBtn is its current button.
/// </summary>
public class WelfareView : View
{
	public GameObject m_curBtn;
	GameObject btn_close;

	protected override void onInit()
	{
		Bind(btn_close, delegate (GameObject go) { Hide(); });
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		WelfareEvent.OnRefreshLogin += FillRows;
		FillRows();
	}

	protected override void onHide(Type childView = null)
	{
		WelfareEvent.OnRefreshLogin -= FillRows;
	}

	// The current button shows the rows the manager keeps.
	void FillRows()
	{
		foreach (cfg.Welfare_1_x row in WelfareMgr.Instance.activityRows)
			m_curBtn.GetComponent<Activity_List>().UpdateUi(row);
	}

	protected override void onDestroy()
	{
	}
}
