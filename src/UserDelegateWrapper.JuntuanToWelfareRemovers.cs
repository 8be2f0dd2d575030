/*
 * Static helpers, one per message Handler delegate type, that each subtract the second delegate
 * from the first and write the result back through a ref parameter. The methods hold no fields and
 * share no state, so they need no call order and touch only the caller's variables passed in. The
 * Handler types come from several message namespaces (juntuan, mail, notification, online,
 * packages, practice, rank, scenario, searchhero, shop, task, welfare), with C-prefixed and
 * S-prefixed types in most of them. Each parameter pair is typed to one Handler, so a caller can
 * only remove a handler of the matching message type. The subtraction follows the standard
 * delegate-removal rules.
 */
using juntuan.msg;
public partial class UserDelegateWrapper {
/// <summary>
/// Delegates are immutable, so -= builds a new delegate through Delegate.Remove instead of editing
/// dele1 in place. The ref parameter lets that new value replace the caller's own variable. Without
/// ref, only the local copy would change and the caller would keep the old handler list.
/// </summary>
public static void removejuntuan_msg_CConfirmApply_Handler(ref juntuan.msg.CConfirmApply.Handler dele1, ref juntuan.msg.CConfirmApply.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Removal takes off the last occurrence of dele2 from dele1's invocation list. Example: dele1 = A
/// + B + A and dele2 = A gives A + B, so the earlier A stays subscribed and the later one is gone.
/// </summary>
public static void removejuntuan_msg_CCreateJunTuan_Handler(ref juntuan.msg.CCreateJunTuan.Handler dele1, ref juntuan.msg.CCreateJunTuan.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// When dele2 is not found in dele1's invocation list, dele1 keeps referring to the same delegate
/// as before. No exception is raised, so passing a handler that was never added has no effect.
/// </summary>
public static void removejuntuan_msg_CDenyApply_Handler(ref juntuan.msg.CDenyApply.Handler dele1, ref juntuan.msg.CDenyApply.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// A null dele2 leaves dele1 unchanged, because subtracting null from a delegate yields the
/// original delegate.
/// </summary>
public static void removejuntuan_msg_CGetFuli_Handler(ref juntuan.msg.CGetFuli.Handler dele1, ref juntuan.msg.CGetFuli.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// If dele1 is null, the result is null. A variable with no subscribers stays null and the call has
/// no visible effect.
/// </summary>
public static void removejuntuan_msg_CGetFuliRecord_Handler(ref juntuan.msg.CGetFuliRecord.Handler dele1, ref juntuan.msg.CGetFuliRecord.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// When dele2 is dele1's only handler, the result is null rather than an empty delegate. Example:
/// dele1 = A and dele2 = A leaves dele1 null, and invoking it afterwards without a null check
/// throws NullReferenceException.
/// </summary>
public static void removejuntuan_msg_CGetJianSheRecord_Handler(ref juntuan.msg.CGetJianSheRecord.Handler dele1, ref juntuan.msg.CGetJianSheRecord.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Matching compares each entry's target object and method. A handler made from the same method on
/// a different instance is a different delegate and is not removed. Passing the same method with
/// the same target does match.
/// </summary>
public static void removejuntuan_msg_CGetJunTuanList_Handler(ref juntuan.msg.CGetJunTuanList.Handler dele1, ref juntuan.msg.CGetJunTuanList.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// One call removes one copy. If a handler was added twice, dele1 = A + A minus A leaves A, and a
/// second call is needed to clear it entirely.
/// </summary>
public static void removejuntuan_msg_CGetJuntuanzhanFenzu_Handler(ref juntuan.msg.CGetJuntuanzhanFenzu.Handler dele1, ref juntuan.msg.CGetJuntuanzhanFenzu.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// When dele2 itself holds several handlers, it is removed only as a contiguous run in the same
/// order. Example: dele1 = A + B + C minus A + B gives C. Minus A + C leaves dele1 unchanged,
/// because A and C are not adjacent.
/// </summary>
public static void removejuntuan_msg_CGetJuntuanzhanGongfang_Handler(ref juntuan.msg.CGetJuntuanzhanGongfang.Handler dele1, ref juntuan.msg.CGetJuntuanzhanGongfang.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// The handlers that remain keep their relative order, so later invocations still call them in the
/// order they were added. Example: A + B + C minus B gives A + C.
/// </summary>
public static void removejuntuan_msg_CGetJuntuanzhanInfo_Handler(ref juntuan.msg.CGetJuntuanzhanInfo.Handler dele1, ref juntuan.msg.CGetJuntuanzhanInfo.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// The subtraction reads dele1, computes the new list, then writes it back, as separate steps. Two
/// threads adding to or removing from the same variable at once can overwrite each other's result,
/// so such callers need their own ordering or locking.
/// </summary>
public static void removejuntuan_msg_CGetJuntuanzhanRoleInfo_Handler(ref juntuan.msg.CGetJuntuanzhanRoleInfo.Handler dele1, ref juntuan.msg.CGetJuntuanzhanRoleInfo.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// dele2 is taken by ref but only read. The caller's second variable is not reassigned and still
/// holds the handler after the call.
/// </summary>
public static void removejuntuan_msg_CGetSelfJuntuanzhanInfo_Handler(ref juntuan.msg.CGetSelfJuntuanzhanInfo.Handler dele1, ref juntuan.msg.CGetSelfJuntuanzhanInfo.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Both arguments must be assignable variables such as fields, locals or array elements, because C#
/// cannot pass a property by ref. A field-like event declared in another class also cannot be
/// passed from outside that class, since there it only allows += and -=.
/// </summary>
public static void removejuntuan_msg_CJtzBuyHuifu_Handler(ref juntuan.msg.CJtzBuyHuifu.Handler dele1, ref juntuan.msg.CJtzBuyHuifu.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// The method returns nothing. A caller that needs to know whether anything was removed can compare
/// dele1 by reference before and after, because Delegate.Remove returns the original delegate when
/// dele2 is null or not found.
/// </summary>
public static void removejuntuan_msg_CJtzBuyLiansheng_Handler(ref juntuan.msg.CJtzBuyLiansheng.Handler dele1, ref juntuan.msg.CJtzBuyLiansheng.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Both parameters share one Handler type, so the compiler rejects a handler of another message
/// type here. Delegate.Remove on mismatched delegate types would throw ArgumentException at run
/// time.
/// </summary>
public static void removejuntuan_msg_CJtzSetFormation_Handler(ref juntuan.msg.CJtzSetFormation.Handler dele1, ref juntuan.msg.CJtzSetFormation.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CJtzStartSetFormation_Handler(ref juntuan.msg.CJtzStartSetFormation.Handler dele1, ref juntuan.msg.CJtzStartSetFormation.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CJuntuanzhanAttackRole_Handler(ref juntuan.msg.CJuntuanzhanAttackRole.Handler dele1, ref juntuan.msg.CJuntuanzhanAttackRole.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CJuntuanzhanBaoming_Handler(ref juntuan.msg.CJuntuanzhanBaoming.Handler dele1, ref juntuan.msg.CJuntuanzhanBaoming.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CKickOffMember_Handler(ref juntuan.msg.CKickOffMember.Handler dele1, ref juntuan.msg.CKickOffMember.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CQuitJunTuan_Handler(ref juntuan.msg.CQuitJunTuan.Handler dele1, ref juntuan.msg.CQuitJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CReviewApplyInfo_Handler(ref juntuan.msg.CReviewApplyInfo.Handler dele1, ref juntuan.msg.CReviewApplyInfo.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CReviewJunTuanMember_Handler(ref juntuan.msg.CReviewJunTuanMember.Handler dele1, ref juntuan.msg.CReviewJunTuanMember.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CSearchJunTuan_Handler(ref juntuan.msg.CSearchJunTuan.Handler dele1, ref juntuan.msg.CSearchJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CSetAutoApply_Handler(ref juntuan.msg.CSetAutoApply.Handler dele1, ref juntuan.msg.CSetAutoApply.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CSetGongGao_Handler(ref juntuan.msg.CSetGongGao.Handler dele1, ref juntuan.msg.CSetGongGao.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CSetJuntuanzhanGongfang_Handler(ref juntuan.msg.CSetJuntuanzhanGongfang.Handler dele1, ref juntuan.msg.CSetJuntuanzhanGongfang.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CShiftTuanZhang_Handler(ref juntuan.msg.CShiftTuanZhang.Handler dele1, ref juntuan.msg.CShiftTuanZhang.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_CUpgradeKeji_Handler(ref juntuan.msg.CUpgradeKeji.Handler dele1, ref juntuan.msg.CUpgradeKeji.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// The S-prefixed juntuan.msg types that follow use the same subtraction. Example: dele1 = X + Y
/// and dele2 = Y + X finds no run of Y then X in that order, so dele1 stays X + Y.
/// </summary>
public static void removejuntuan_msg_SApplyJunTuan_Handler(ref juntuan.msg.SApplyJunTuan.Handler dele1, ref juntuan.msg.SApplyJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SCancelApply_Handler(ref juntuan.msg.SCancelApply.Handler dele1, ref juntuan.msg.SCancelApply.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SChangeMemberJob_Handler(ref juntuan.msg.SChangeMemberJob.Handler dele1, ref juntuan.msg.SChangeMemberJob.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SClearFuli_Handler(ref juntuan.msg.SClearFuli.Handler dele1, ref juntuan.msg.SClearFuli.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Traced case: dele1 = A + B and dele2 = A. Delegate.Remove searches from the end, finds A in the
/// first position and returns a delegate holding only B, which the assignment stores in dele1.
/// </summary>
public static void removejuntuan_msg_SConfirmApply_Handler(ref juntuan.msg.SConfirmApply.Handler dele1, ref juntuan.msg.SConfirmApply.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SCreateJunTuan_Handler(ref juntuan.msg.SCreateJunTuan.Handler dele1, ref juntuan.msg.SCreateJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SDenyApply_Handler(ref juntuan.msg.SDenyApply.Handler dele1, ref juntuan.msg.SDenyApply.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetFuli_Handler(ref juntuan.msg.SGetFuli.Handler dele1, ref juntuan.msg.SGetFuli.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetFuliRecord_Handler(ref juntuan.msg.SGetFuliRecord.Handler dele1, ref juntuan.msg.SGetFuliRecord.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetJianSheRecord_Handler(ref juntuan.msg.SGetJianSheRecord.Handler dele1, ref juntuan.msg.SGetJianSheRecord.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetJunTuanList_Handler(ref juntuan.msg.SGetJunTuanList.Handler dele1, ref juntuan.msg.SGetJunTuanList.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetJuntuanzhanFenzu_Handler(ref juntuan.msg.SGetJuntuanzhanFenzu.Handler dele1, ref juntuan.msg.SGetJuntuanzhanFenzu.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetJuntuanzhanGongfang_Handler(ref juntuan.msg.SGetJuntuanzhanGongfang.Handler dele1, ref juntuan.msg.SGetJuntuanzhanGongfang.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetJuntuanzhanInfo_Handler(ref juntuan.msg.SGetJuntuanzhanInfo.Handler dele1, ref juntuan.msg.SGetJuntuanzhanInfo.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SGetJuntuanzhanRoleInfo_Handler(ref juntuan.msg.SGetJuntuanzhanRoleInfo.Handler dele1, ref juntuan.msg.SGetJuntuanzhanRoleInfo.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Removing a combined delegate equal to the whole of dele1 empties it. Example: dele1 = A + B and
/// dele2 = A + B leaves dele1 null.
/// </summary>
public static void removejuntuan_msg_SJoinJunTuan_Handler(ref juntuan.msg.SJoinJunTuan.Handler dele1, ref juntuan.msg.SJoinJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJoinJunTuanMember_Handler(ref juntuan.msg.SJoinJunTuanMember.Handler dele1, ref juntuan.msg.SJoinJunTuanMember.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJtzBuyHuifu_Handler(ref juntuan.msg.SJtzBuyHuifu.Handler dele1, ref juntuan.msg.SJtzBuyHuifu.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJtzBuyLiansheng_Handler(ref juntuan.msg.SJtzBuyLiansheng.Handler dele1, ref juntuan.msg.SJtzBuyLiansheng.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJtzHeroHpChanged_Handler(ref juntuan.msg.SJtzHeroHpChanged.Handler dele1, ref juntuan.msg.SJtzHeroHpChanged.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJtzRoleFormationChanged_Handler(ref juntuan.msg.SJtzRoleFormationChanged.Handler dele1, ref juntuan.msg.SJtzRoleFormationChanged.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJtzStartSetFormation_Handler(ref juntuan.msg.SJtzStartSetFormation.Handler dele1, ref juntuan.msg.SJtzStartSetFormation.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJunTuanInfo_Handler(ref juntuan.msg.SJunTuanInfo.Handler dele1, ref juntuan.msg.SJunTuanInfo.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJuntuanzhanBaoming_Handler(ref juntuan.msg.SJuntuanzhanBaoming.Handler dele1, ref juntuan.msg.SJuntuanzhanBaoming.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJuntuanzhanBuyNums_Handler(ref juntuan.msg.SJuntuanzhanBuyNums.Handler dele1, ref juntuan.msg.SJuntuanzhanBuyNums.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJuntuanzhanFenzuResult_Handler(ref juntuan.msg.SJuntuanzhanFenzuResult.Handler dele1, ref juntuan.msg.SJuntuanzhanFenzuResult.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Removal acts on the value held at the time of the call. Handlers added to dele1 afterwards are
/// not affected, and a copy of the old delegate taken earlier by other code still lists dele2.
/// </summary>
public static void removejuntuan_msg_SJuntuanzhanPhase_Handler(ref juntuan.msg.SJuntuanzhanPhase.Handler dele1, ref juntuan.msg.SJuntuanzhanPhase.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJuntuanzhanRecord_Handler(ref juntuan.msg.SJuntuanzhanRecord.Handler dele1, ref juntuan.msg.SJuntuanzhanRecord.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJuntuanzhanRoleDie_Handler(ref juntuan.msg.SJuntuanzhanRoleDie.Handler dele1, ref juntuan.msg.SJuntuanzhanRoleDie.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJuntuanzhanRolePairs_Handler(ref juntuan.msg.SJuntuanzhanRolePairs.Handler dele1, ref juntuan.msg.SJuntuanzhanRolePairs.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SJuntuanzhanRound_Handler(ref juntuan.msg.SJuntuanzhanRound.Handler dele1, ref juntuan.msg.SJuntuanzhanRound.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SKickOffMember_Handler(ref juntuan.msg.SKickOffMember.Handler dele1, ref juntuan.msg.SKickOffMember.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SLeaveMember_Handler(ref juntuan.msg.SLeaveMember.Handler dele1, ref juntuan.msg.SLeaveMember.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SMemberJobChanged_Handler(ref juntuan.msg.SMemberJobChanged.Handler dele1, ref juntuan.msg.SMemberJobChanged.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SNewApplier_Handler(ref juntuan.msg.SNewApplier.Handler dele1, ref juntuan.msg.SNewApplier.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SQuitJunTuan_Handler(ref juntuan.msg.SQuitJunTuan.Handler dele1, ref juntuan.msg.SQuitJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SReviewApplyInfo_Handler(ref juntuan.msg.SReviewApplyInfo.Handler dele1, ref juntuan.msg.SReviewApplyInfo.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// An invocation of dele1 already in progress keeps running on the list it started with, since that
/// list is immutable. Removing dele2 during it only changes what later invocations of the variable
/// call.
/// </summary>
public static void removejuntuan_msg_SReviewJunTuanMember_Handler(ref juntuan.msg.SReviewJunTuanMember.Handler dele1, ref juntuan.msg.SReviewJunTuanMember.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SSearchJunTuan_Handler(ref juntuan.msg.SSearchJunTuan.Handler dele1, ref juntuan.msg.SSearchJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SSetAutoApply_Handler(ref juntuan.msg.SSetAutoApply.Handler dele1, ref juntuan.msg.SSetAutoApply.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SSetGongGao_Handler(ref juntuan.msg.SSetGongGao.Handler dele1, ref juntuan.msg.SSetGongGao.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SSetJuntuanzhanGongfang_Handler(ref juntuan.msg.SSetJuntuanzhanGongfang.Handler dele1, ref juntuan.msg.SSetJuntuanzhanGongfang.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SShiftTuanZhang_Handler(ref juntuan.msg.SShiftTuanZhang.Handler dele1, ref juntuan.msg.SShiftTuanZhang.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SUpgradeKeji_Handler(ref juntuan.msg.SUpgradeKeji.Handler dele1, ref juntuan.msg.SUpgradeKeji.Handler dele2){
    dele1 -= dele2;
}
public static void removejuntuan_msg_SWuZiChanged_Handler(ref juntuan.msg.SWuZiChanged.Handler dele1, ref juntuan.msg.SWuZiChanged.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Types outside juntuan.msg are not brought in by the using directive at the top, so the mail.msg
/// handlers, and all later ones, name their namespace in full.
/// </summary>
public static void removemail_msg_CDeletaAllMail_Handler(ref mail.msg.CDeletaAllMail.Handler dele1, ref mail.msg.CDeletaAllMail.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_CDeleteMail_Handler(ref mail.msg.CDeleteMail.Handler dele1, ref mail.msg.CDeleteMail.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_CGetAllMailReward_Handler(ref mail.msg.CGetAllMailReward.Handler dele1, ref mail.msg.CGetAllMailReward.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_CGetMailReward_Handler(ref mail.msg.CGetMailReward.Handler dele1, ref mail.msg.CGetMailReward.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_CReadMail_Handler(ref mail.msg.CReadMail.Handler dele1, ref mail.msg.CReadMail.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_SAddmail_Handler(ref mail.msg.SAddmail.Handler dele1, ref mail.msg.SAddmail.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_SDeletaAllMail_Handler(ref mail.msg.SDeletaAllMail.Handler dele1, ref mail.msg.SDeletaAllMail.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_SDeleteMail_Handler(ref mail.msg.SDeleteMail.Handler dele1, ref mail.msg.SDeleteMail.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_SGetAllMailReward_Handler(ref mail.msg.SGetAllMailReward.Handler dele1, ref mail.msg.SGetAllMailReward.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_SGetMailReward_Handler(ref mail.msg.SGetMailReward.Handler dele1, ref mail.msg.SGetMailReward.Handler dele2){
    dele1 -= dele2;
}
public static void removemail_msg_SMailInfo_Handler(ref mail.msg.SMailInfo.Handler dele1, ref mail.msg.SMailInfo.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Notification handlers follow the same rules. For example, removing dele2 = B from dele1 = A + B
/// + B leaves A + B, dropping only the final B.
/// </summary>
public static void removenotification_msg_SBroadCastMessage_Handler(ref notification.msg.SBroadCastMessage.Handler dele1, ref notification.msg.SBroadCastMessage.Handler dele2){
    dele1 -= dele2;
}
public static void removenotification_msg_SNotification_Handler(ref notification.msg.SNotification.Handler dele1, ref notification.msg.SNotification.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// For online.msg types, dele1 may be any writable variable of the matching Handler type, including
/// a static field, because ref only needs a storage location. The method keeps no state of its own.
/// </summary>
public static void removeonline_msg_CCreateRole_Handler(ref online.msg.CCreateRole.Handler dele1, ref online.msg.CCreateRole.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_CGetOnlineAward_Handler(ref online.msg.CGetOnlineAward.Handler dele1, ref online.msg.CGetOnlineAward.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_CLogin_Handler(ref online.msg.CLogin.Handler dele1, ref online.msg.CLogin.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_CLoginRole_Handler(ref online.msg.CLoginRole.Handler dele1, ref online.msg.CLoginRole.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_CRelogin_Handler(ref online.msg.CRelogin.Handler dele1, ref online.msg.CRelogin.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_KeepAlive_Handler(ref online.msg.KeepAlive.Handler dele1, ref online.msg.KeepAlive.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SBackToLogin_Handler(ref online.msg.SBackToLogin.Handler dele1, ref online.msg.SBackToLogin.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SCreateRole_Handler(ref online.msg.SCreateRole.Handler dele1, ref online.msg.SCreateRole.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SDayChanged_Handler(ref online.msg.SDayChanged.Handler dele1, ref online.msg.SDayChanged.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Combining with null returns the other operand, so a handler added as A + null is stored as plain
/// A and is removed by passing A here.
/// </summary>
public static void removeonline_msg_SLogin_Handler(ref online.msg.SLogin.Handler dele1, ref online.msg.SLogin.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SLoginFinished_Handler(ref online.msg.SLoginFinished.Handler dele1, ref online.msg.SLoginFinished.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SLoginRole_Handler(ref online.msg.SLoginRole.Handler dele1, ref online.msg.SLoginRole.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SOnlineReward_Handler(ref online.msg.SOnlineReward.Handler dele1, ref online.msg.SOnlineReward.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SReLoginFailed_Handler(ref online.msg.SReLoginFailed.Handler dele1, ref online.msg.SReLoginFailed.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SReLoginFinished_Handler(ref online.msg.SReLoginFinished.Handler dele1, ref online.msg.SReLoginFinished.Handler dele2){
    dele1 -= dele2;
}
public static void removeonline_msg_SReviewMode_Handler(ref online.msg.SReviewMode.Handler dele1, ref online.msg.SReviewMode.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// These methods are static and keep no fields. Removing from one Handler variable never affects
/// another variable, even when both hold the same handler.
/// </summary>
public static void removepackages_msg_CUseItem_Handler(ref packages.msg.CUseItem.Handler dele1, ref packages.msg.CUseItem.Handler dele2){
    dele1 -= dele2;
}
public static void removepackages_msg_SItemChanged_Handler(ref packages.msg.SItemChanged.Handler dele1, ref packages.msg.SItemChanged.Handler dele2){
    dele1 -= dele2;
}
public static void removepackages_msg_SItems_Handler(ref packages.msg.SItems.Handler dele1, ref packages.msg.SItems.Handler dele2){
    dele1 -= dele2;
}
public static void removepackages_msg_SUseItem_Handler(ref packages.msg.SUseItem.Handler dele1, ref packages.msg.SUseItem.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Four-entry example: dele1 = A + B + A + B minus A + B gives A + B, because the later matching
/// run is the one taken off.
/// </summary>
public static void removepractice_msg_CEvolve_Handler(ref practice.msg.CEvolve.Handler dele1, ref practice.msg.CEvolve.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_CHeroLianXie_Handler(ref practice.msg.CHeroLianXie.Handler dele1, ref practice.msg.CHeroLianXie.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_CPractice_Handler(ref practice.msg.CPractice.Handler dele1, ref practice.msg.CPractice.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_CTuPo_Handler(ref practice.msg.CTuPo.Handler dele1, ref practice.msg.CTuPo.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_CUpgradeSkill_Handler(ref practice.msg.CUpgradeSkill.Handler dele1, ref practice.msg.CUpgradeSkill.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_CXiuLian_Handler(ref practice.msg.CXiuLian.Handler dele1, ref practice.msg.CXiuLian.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_SEvolve_Handler(ref practice.msg.SEvolve.Handler dele1, ref practice.msg.SEvolve.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_SHeroLianXie_Handler(ref practice.msg.SHeroLianXie.Handler dele1, ref practice.msg.SHeroLianXie.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_SHeroSyncSkill_Handler(ref practice.msg.SHeroSyncSkill.Handler dele1, ref practice.msg.SHeroSyncSkill.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_SPractice_Handler(ref practice.msg.SPractice.Handler dele1, ref practice.msg.SPractice.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_STuPo_Handler(ref practice.msg.STuPo.Handler dele1, ref practice.msg.STuPo.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_SUpgradeSkill_Handler(ref practice.msg.SUpgradeSkill.Handler dele1, ref practice.msg.SUpgradeSkill.Handler dele2){
    dele1 -= dele2;
}
public static void removepractice_msg_SXiuLian_Handler(ref practice.msg.SXiuLian.Handler dele1, ref practice.msg.SXiuLian.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// A lambda written anew at the removal site compiles to a different method from the one that was
/// added, so it never matches. Passing the same stored delegate that was added does match.
/// </summary>
public static void removerank_msg_CTopBiwu_Handler(ref rank.msg.CTopBiwu.Handler dele1, ref rank.msg.CTopBiwu.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_CTopJunTuan_Handler(ref rank.msg.CTopJunTuan.Handler dele1, ref rank.msg.CTopJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_CTopJunTuanZhan_Handler(ref rank.msg.CTopJunTuanZhan.Handler dele1, ref rank.msg.CTopJunTuanZhan.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_CTopLevel_Handler(ref rank.msg.CTopLevel.Handler dele1, ref rank.msg.CTopLevel.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_CTopTianTi_Handler(ref rank.msg.CTopTianTi.Handler dele1, ref rank.msg.CTopTianTi.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_CTopZhanli_Handler(ref rank.msg.CTopZhanli.Handler dele1, ref rank.msg.CTopZhanli.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_STopBiwu_Handler(ref rank.msg.STopBiwu.Handler dele1, ref rank.msg.STopBiwu.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_STopJunTuan_Handler(ref rank.msg.STopJunTuan.Handler dele1, ref rank.msg.STopJunTuan.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_STopJunTuanZhan_Handler(ref rank.msg.STopJunTuanZhan.Handler dele1, ref rank.msg.STopJunTuanZhan.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_STopLevel_Handler(ref rank.msg.STopLevel.Handler dele1, ref rank.msg.STopLevel.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_STopTianTi_Handler(ref rank.msg.STopTianTi.Handler dele1, ref rank.msg.STopTianTi.Handler dele2){
    dele1 -= dele2;
}
public static void removerank_msg_STopZhanli_Handler(ref rank.msg.STopZhanli.Handler dele1, ref rank.msg.STopZhanli.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Only dele1's current value matters. Removing before the matching add has happened finds nothing
/// and leaves dele1 as it was, and the later add then stays in place.
/// </summary>
public static void removescenario_msg_CFinishScenario_Handler(ref scenario.msg.CFinishScenario.Handler dele1, ref scenario.msg.CFinishScenario.Handler dele2){
    dele1 -= dele2;
}
public static void removescenario_msg_SScenarioProgress_Handler(ref scenario.msg.SScenarioProgress.Handler dele1, ref scenario.msg.SScenarioProgress.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// Mixed targets example: if dele1 = obj1.M + obj2.M and dele2 = obj2.M, the result is obj1.M,
/// since only the entry with the same target matches.
/// </summary>
public static void removesearchhero_msg_CSearchHero_Handler(ref searchhero.msg.CSearchHero.Handler dele1, ref searchhero.msg.CSearchHero.Handler dele2){
    dele1 -= dele2;
}
public static void removesearchhero_msg_SFreeSearchTimesChanged_Handler(ref searchhero.msg.SFreeSearchTimesChanged.Handler dele1, ref searchhero.msg.SFreeSearchTimesChanged.Handler dele2){
    dele1 -= dele2;
}
public static void removesearchhero_msg_SSearchHero_Handler(ref searchhero.msg.SSearchHero.Handler dele1, ref searchhero.msg.SSearchHero.Handler dele2){
    dele1 -= dele2;
}
public static void removesearchhero_msg_SSearchInfo_Handler(ref searchhero.msg.SSearchInfo.Handler dele1, ref searchhero.msg.SSearchInfo.Handler dele2){
    dele1 -= dele2;
}
public static void removesearchhero_msg_SSearchTimeChanged_Handler(ref searchhero.msg.SSearchTimeChanged.Handler dele1, ref searchhero.msg.SSearchTimeChanged.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// When dele2 holds dele1's whole list plus more, nothing is removed. Example: dele1 = A and dele2
/// = A + B leaves dele1 as A.
/// </summary>
public static void removeshop_msg_CBuyItem_Handler(ref shop.msg.CBuyItem.Handler dele1, ref shop.msg.CBuyItem.Handler dele2){
    dele1 -= dele2;
}
public static void removeshop_msg_SBuyItem_Handler(ref shop.msg.SBuyItem.Handler dele1, ref shop.msg.SBuyItem.Handler dele2){
    dele1 -= dele2;
}
public static void removeshop_msg_SBuyItemInfo_Handler(ref shop.msg.SBuyItemInfo.Handler dele1, ref shop.msg.SBuyItemInfo.Handler dele2){
    dele1 -= dele2;
}
public static void removeshop_msg_SCharge_Handler(ref shop.msg.SCharge.Handler dele1, ref shop.msg.SCharge.Handler dele2){
    dele1 -= dele2;
}
public static void removeshop_msg_SClearBuyItemInfo_Handler(ref shop.msg.SClearBuyItemInfo.Handler dele1, ref shop.msg.SClearBuyItemInfo.Handler dele2){
    dele1 -= dele2;
}
public static void removeshop_msg_SSetChargeEnable_Handler(ref shop.msg.SSetChargeEnable.Handler dele1, ref shop.msg.SSetChargeEnable.Handler dele2){
    dele1 -= dele2;
}
public static void removeshop_msg_SYuekaDayLeftChanged_Handler(ref shop.msg.SYuekaDayLeftChanged.Handler dele1, ref shop.msg.SYuekaDayLeftChanged.Handler dele2){
    dele1 -= dele2;
}
public static void removeshop_msg_SYuekaInfo_Handler(ref shop.msg.SYuekaInfo.Handler dele1, ref shop.msg.SYuekaInfo.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// dele1 and dele2 may both refer to the same variable. With ref both alias it, and subtracting a
/// non-null delegate from itself sets that variable to null.
/// </summary>
public static void removetask_msg_CGetTaskReward_Handler(ref task.msg.CGetTaskReward.Handler dele1, ref task.msg.CGetTaskReward.Handler dele2){
    dele1 -= dele2;
}
public static void removetask_msg_SAddTask_Handler(ref task.msg.SAddTask.Handler dele1, ref task.msg.SAddTask.Handler dele2){
    dele1 -= dele2;
}
public static void removetask_msg_SAllTasks_Handler(ref task.msg.SAllTasks.Handler dele1, ref task.msg.SAllTasks.Handler dele2){
    dele1 -= dele2;
}
public static void removetask_msg_SGetTaskReward_Handler(ref task.msg.SGetTaskReward.Handler dele1, ref task.msg.SGetTaskReward.Handler dele2){
    dele1 -= dele2;
}
public static void removetask_msg_SRemoveTask_Handler(ref task.msg.SRemoveTask.Handler dele1, ref task.msg.SRemoveTask.Handler dele2){
    dele1 -= dele2;
}
public static void removetask_msg_SSyncTaskProgress_Handler(ref task.msg.SSyncTaskProgress.Handler dele1, ref task.msg.SSyncTaskProgress.Handler dele2){
    dele1 -= dele2;
}
public static void removetask_msg_STaskLevelUp_Handler(ref task.msg.STaskLevelUp.Handler dele1, ref task.msg.STaskLevelUp.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// The call's only effect is the write to dele1. No handler is invoked and nothing is returned, so
/// the removed handler simply stops receiving later invocations through that variable.
/// </summary>
public static void removewelfare_msg_CGetEverydaySale_Handler(ref welfare.msg.CGetEverydaySale.Handler dele1, ref welfare.msg.CGetEverydaySale.Handler dele2){
    dele1 -= dele2;
}
public static void removewelfare_msg_CGetFestAward_Handler(ref welfare.msg.CGetFestAward.Handler dele1, ref welfare.msg.CGetFestAward.Handler dele2){
    dele1 -= dele2;
}
public static void removewelfare_msg_CLoginGetAward_Handler(ref welfare.msg.CLoginGetAward.Handler dele1, ref welfare.msg.CLoginGetAward.Handler dele2){
    dele1 -= dele2;
}
public static void removewelfare_msg_CSignIn_Handler(ref welfare.msg.CSignIn.Handler dele1, ref welfare.msg.CSignIn.Handler dele2){
    dele1 -= dele2;
}
public static void removewelfare_msg_CSignInBuqian_Handler(ref welfare.msg.CSignInBuqian.Handler dele1, ref welfare.msg.CSignInBuqian.Handler dele2){
    dele1 -= dele2;
}
public static void removewelfare_msg_SFest_Handler(ref welfare.msg.SFest.Handler dele1, ref welfare.msg.SFest.Handler dele2){
    dele1 -= dele2;
}
public static void removewelfare_msg_SGetEverydaySale_Handler(ref welfare.msg.SGetEverydaySale.Handler dele1, ref welfare.msg.SGetEverydaySale.Handler dele2){
    dele1 -= dele2;
}
/// <summary>
/// The S-prefixed welfare type follows the same rules. For example, dele1 = A + B + C minus C gives
/// A + B, and a further minus C then leaves A + B unchanged.
/// </summary>
public static void removewelfare_msg_SGetFestAward_Handler(ref welfare.msg.SGetFestAward.Handler dele1, ref welfare.msg.SGetFestAward.Handler dele2){
    dele1 -= dele2;
}
}
