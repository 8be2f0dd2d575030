using Object = UnityEngine.Object;
using Net;
using UnityEngine;

public class JunTuanZhanEvent
{
	/// <summary>
	/// Raised whenever Phase or PhaseBegin changes in JunTuanZhanMgr.
	/// </summary>
	public static Utils.VoidDelegate OnPhaseChanged;

	/// <summary>
	/// Raised with the result of one group (SJuntuanzhanFenzuResult).
	/// </summary>
	public static juntuan.msg.SJuntuanzhanFenzuResult.Handler OnFenzuResult;
}
