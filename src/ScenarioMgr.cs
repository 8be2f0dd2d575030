using System;
using System.Collections.Generic;
using cfg;
using scenario.msg;

public class ScenarioMgr : Singleton<ScenarioMgr>
{
	/// <summary>
	/// Readonly only fixes the reference; the lists inside can still be changed.
	/// </summary>
	private readonly Dictionary<int, List<ScenarioCfg>> mDicScenarioCfg;

	/// <summary>
	/// Per-scenario progress, keyed by scenario id.
	/// </summary>
	private Dictionary<int, int> mDicScenarioProgress;

	public ScenarioMgr()
	{
		mDicScenarioCfg = new Dictionary<int, List<ScenarioCfg>>();
	}

	public void Init()
	{
		SScenarioProgress.handler = OnSScenarioProgress;
		OnlineEvent.OnCloseSession -= OnCloseSession;
		OnlineEvent.OnCloseSession += OnCloseSession;
		mDicScenarioCfg.Clear();
		foreach (ScenarioCfg cfg in DataCache.getArrayByCls<ScenarioCfg>())
		{
			if (!mDicScenarioCfg.ContainsKey(cfg.condition))
				mDicScenarioCfg[cfg.condition] = new List<ScenarioCfg>();
			mDicScenarioCfg[cfg.condition].Add(cfg);
		}
	}

	private void OnCloseSession()
	{
		mDicScenarioProgress = null;
	}

	/// <summary>
	/// Plays the dialogs of a scenario not yet finished; when they end the scenario is finished and
	/// the view type (if any) shows.
	/// </summary>
	public void PlayScenario(int scenarioId, Type type)
	{
		ScenarioCfg cfg = ScenarioCfg.Get(scenarioId);
		if (cfg == null || (mDicScenarioProgress != null && mDicScenarioProgress.ContainsKey(scenarioId)))
			return;
		ScenarioEvent.OnScenarioEnd = delegate
		{
			ScenarioEvent.OnScenarioEnd = null;
			FinishScenario(scenarioId);
			if (type != null)
				ViewManager.Ins.ShowView(type);
		};
		ViewManager.Ins.ShowView<DialogPanel>(View.LAYER_TOP_DIALOG, cfg);
	}

	/// <summary>
	/// Plays the first scenario of the condition not yet played whose param holds the value (a row
	/// of no param goes with any value); false when none plays.
	/// </summary>
	public bool PlayScenario(int condition, int param, Type type)
	{
		List<ScenarioCfg> list;
		if (!mDicScenarioCfg.TryGetValue(condition, out list))
			return false;
		ScenarioCfg cfg = list.Find(c => (c.param.Count == 0 || c.param.Contains(param))
			&& (mDicScenarioProgress == null || !mDicScenarioProgress.ContainsKey(c.id)));
		if (cfg == null)
			return false;
		PlayScenario(cfg.id, type);
		return true;
	}

	public void FinishScenario(int scenarioId)
	{
		if (mDicScenarioProgress == null)
			mDicScenarioProgress = new Dictionary<int, int>();
		mDicScenarioProgress[scenarioId] = 1;
		CFinishScenario msg = new CFinishScenario();
		msg.scenarioId = scenarioId;
		OnlineMgr.Ins.Send(msg);
	}

	/// <summary>
	/// A scenario named in the progress has been played.
	/// </summary>
	private void OnSScenarioProgress(SScenarioProgress msg)
	{
		mDicScenarioProgress = new Dictionary<int, int>(msg.progress);
	}
}
