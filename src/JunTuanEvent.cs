/*
 * Static hooks that JunTuanMgr raises after it updates its cached guild state from a server
 * message. Each hook is null until a view subscribes, and every raise in the manager checks for
 * null first.
 */
using System.Collections.Generic;
using hero.msg;
using juntuan.msg;
using UnityEngine;
using Net;

public class JunTuanEvent
{
	public delegate void ShowJunTuanList(List<JunTuanInfo> list, int total);
	public static Utils.StringDelegate OnCreateJunTuan;
	public static ShowJunTuanList showJunTuanList;
	/// <summary>
	/// Carries the kicked member's role id; not raised when the player is the one kicked.
	/// </summary>
	public static Utils.LongDelegate OnKickOffMember;
	public static Utils.VoidDelegate OnSetAutoApply;
	public static Utils.VoidDelegate OnReviewMember;
	/// <summary>
	/// Raised both for a job change reply and for a job-change notice.
	/// </summary>
	public static Utils.LongDelegate OnSChangeMemberJob;
	public static Utils.StringDelegate OnSApplyJunTuan;
	public static Utils.StringDelegate OnSCancelApply;
	public static Utils.IntDelegate OnGetFuli;
	public static Utils.IntDelegate OnWuziChanged;
	public static Utils.IntDelegate OnUpgradeKeji;
	public static Utils.VoidDelegate OnQuit;
	public static Utils.VoidDelegate OnSetGonggao;

	/// <summary>
	/// Raised by both the full guild info message and the join-accepted message.
	/// </summary>
	public static Utils.VoidDelegate OnJoinJunTuan; //收到加入的通知

	public static Utils.VoidDelegate OnSShiftTuanZhang; //收到转让的通知

	/// <summary>
	/// Raised after a kick, a leader handover, a job change, or a member joining or leaving.
	/// </summary>
	public static Utils.VoidDelegate RefreshMemberList;

	/// <summary>
	/// Raised only when the hint flips between on and off.
	/// </summary>
	public static Utils.VoidDelegate RefreshApplyHint;

	//军团福利领取记录
	public static Utils.VoidDelegate OnGetFuliRecord;

	//军团建设记录
	public static Utils.VoidDelegate OnGetJiansheRecord;

	//清空福利次数
	public static Utils.VoidDelegate OnClearFuli;
}
