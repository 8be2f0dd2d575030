using Object = UnityEngine.Object;
using Net;
using UnityEngine;

public class JunTuanZhanEvent
{
	/// <summary>
	/// Raised whenever Phase or PhaseBegin changes in JunTuanZhanMgr.
	/// </summary>
	public static Utils.VoidDelegate OnPhaseChanged;
}
