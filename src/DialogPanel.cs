using System;
using cfg;
using UnityEngine;

/// <summary>
/// Plays dialogue text in steps, driven from Update.
/// </summary>
public class DialogPanel : View
{
	/// <summary>
	/// At 0.03 seconds per step, one second covers about 33 steps.
	/// </summary>
	private const float FILL_DIALOG_DURATION = 0.03f;

	/// <summary>
	/// Tracks the position within the scenario's dialogue.
	/// </summary>
	private int mCurDialogIndex;

	private bool mFillingScenario;

	private string mCurScenarioDialog;

	private ScenarioCfg mScenarioCfg;

	private float mLastFillDialogTime;

	/// <summary>
	/// Tracks the position within the current line of text.
	/// </summary>
	private int mCurDialogCharIndex;

	private GameObject mCurDialogLabel;

	private GameObject m_dialog;

	private GameObject m_aside;

	private GameObject txt_card_name;

	private GameObject txt_dialog;

	private GDialogCard m_left;

	private GDialogCard m_right;

	public DialogPanel()
	{
	}

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onPrepare(object param = null)
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void fillScenario()
	{
	}

	private void OnClickPanel(GameObject go)
	{
	}

	private void Update()
	{
	}

	protected override void Awake()
	{
	}
}
