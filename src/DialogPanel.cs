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
		Bind(gameObject, OnClickPanel);
	}

	protected override void onDestroy()
	{
	}

	protected override void onPrepare(object param = null)
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		mScenarioCfg = param as ScenarioCfg;
		mCurDialogIndex = 0;
		fillScenario();
	}

	protected override void onHide(Type childView = null)
	{
	}

	/// <summary>
	/// Starts the current dialog line on its side's card (a line of no hero is the aside); past
	/// the last line the panel hides and the scenario ends.
	/// </summary>
	private void fillScenario()
	{
		if (mCurDialogIndex >= mScenarioCfg.dialogs.Count)
		{
			mFillingScenario = false;
			Hide();
			if (ScenarioEvent.OnScenarioEnd != null)
				ScenarioEvent.OnScenarioEnd();
			return;
		}
		ScenarioDialog dialog = mScenarioCfg.dialogs[mCurDialogIndex];
		bool aside = dialog.heroTypeId == 0 && !dialog.isMainHero;
		m_aside.SetActive(aside);
		txt_dialog.SetActive(aside);
		m_left.gameObject.SetActive(!aside && dialog.onTheLeft);
		m_right.gameObject.SetActive(!aside && !dialog.onTheLeft);
		mCurDialogLabel = aside ? txt_dialog : dialog.onTheLeft ? m_left.txt_dialog : m_right.txt_dialog;
		mCurScenarioDialog = dialog.dialog;
		mCurDialogCharIndex = 0;
		mLastFillDialogTime = Time.time;
		mFillingScenario = true;
		SetLabelText(mCurDialogLabel, "");
	}

	/// <summary>
	/// A click while a line is filling shows it whole; otherwise it goes on to the next line.
	/// </summary>
	private void OnClickPanel(GameObject go)
	{
		if (mFillingScenario)
		{
			mFillingScenario = false;
			SetLabelText(mCurDialogLabel, mCurScenarioDialog);
			return;
		}
		mCurDialogIndex++;
		fillScenario();
	}

	private void Update()
	{
		if (!mFillingScenario || Time.time - mLastFillDialogTime < FILL_DIALOG_DURATION)
			return;
		mLastFillDialogTime = Time.time;
		mCurDialogCharIndex++;
		SetLabelText(mCurDialogLabel, mCurScenarioDialog.Substring(0, mCurDialogCharIndex));
		if (mCurDialogCharIndex >= mCurScenarioDialog.Length)
			mFillingScenario = false;
	}

	protected override void Awake()
	{
	}
}
