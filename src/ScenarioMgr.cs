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
	}

	public void Init()
	{
	}

	private void OnCloseSession()
	{
	}

	public void PlayScenario(int scenarioId, Type type)
	{
	}

	public void FinishScenario(int scenarioId)
	{
	}

	private void OnSScenarioProgress(SScenarioProgress msg)
	{
	}
}
