public partial class UserDelegateWrapper
{

       /// <summary>
       /// Both handlers are taken by ref, so each argument must be an assignable field, local or
       /// array element of the exact Handler type, not a property or a method result. dele2 is
       /// taken out of dele1.
       /// </summary>
       public	static	void	removearena_msg_SBiwuScoreChanged_Handler(	ref	arena.msg.SBiwuScoreChanged.Handler	dele1,	ref	arena.msg.SBiwuScoreChanged.Handler	dele2	)	
	{
		// The compound assignment calls Delegate.Remove(dele1, dele2), casts the result back to
		// the Handler type and stores it through the ref into the caller's variable. Example:
		// dele1 = A + B and dele2 = B leave the caller's variable holding A.
		dele1 -= dele2;
	}
	
       /// <summary>
       /// Delegates are immutable, so removal builds a new delegate instead of editing the old one.
       /// dele1 is passed by ref because a by-value parameter would change only the method's own
       /// copy, and the caller would keep every handler.
       /// </summary>
       public	static	void	removearena_msg_SBiwuTopRank_Handler(	ref	arena.msg.SBiwuTopRank.Handler	dele1,	ref	arena.msg.SBiwuTopRank.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SBuyBiwu_Handler(	ref	arena.msg.SBuyBiwu.Handler	dele1,	ref	arena.msg.SBuyBiwu.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SBuyNumChanged_Handler(	ref	arena.msg.SBuyNumChanged.Handler	dele1,	ref	arena.msg.SBuyNumChanged.Handler	dele2	)	
	{
		// When dele2 is null, Delegate.Remove returns dele1 as it was. Passing a handler variable
		// that was never set therefore leaves the caller's variable unchanged and throws nothing.
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SChallenge_Handler(	ref	arena.msg.SChallenge.Handler	dele1,	ref	arena.msg.SChallenge.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SChallengeInfo_Handler(	ref	arena.msg.SChallengeInfo.Handler	dele1,	ref	arena.msg.SChallengeInfo.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SCloseBiwu_Handler(	ref	arena.msg.SCloseBiwu.Handler	dele1,	ref	arena.msg.SCloseBiwu.Handler	dele2	)	
	{
		// A null dele1 stays null whatever dele2 holds, so calling this before any handler was
		// added has no effect and never creates a delegate.
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SExchangeNumChanged_Handler(	ref	arena.msg.SExchangeNumChanged.Handler	dele1,	ref	arena.msg.SExchangeNumChanged.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SFightNumChanged_Handler(	ref	arena.msg.SFightNumChanged.Handler	dele1,	ref	arena.msg.SFightNumChanged.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SGainBiWuScore_Handler(	ref	arena.msg.SGainBiWuScore.Handler	dele1,	ref	arena.msg.SGainBiWuScore.Handler	dele2	)	
	{
		// When dele2's list matches all of dele1's list, the result is null rather than an empty
		// delegate. Example: dele1 = A and dele2 = A make the caller's variable null.
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SGainReputation_Handler(	ref	arena.msg.SGainReputation.Handler	dele1,	ref	arena.msg.SGainReputation.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SGetBiWuOpponent_Handler(	ref	arena.msg.SGetBiWuOpponent.Handler	dele1,	ref	arena.msg.SGetBiWuOpponent.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SGetJJOpponent_Handler(	ref	arena.msg.SGetJJOpponent.Handler	dele1,	ref	arena.msg.SGetJJOpponent.Handler	dele2	)	
	{
		// Only the last occurrence is taken out. Example: dele1 = A + B + A with dele2 = A gives A
		// + B, and a second call is needed to leave B alone.
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SJJCExchange_Handler(	ref	arena.msg.SJJCExchange.Handler	dele1,	ref	arena.msg.SJJCExchange.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SJJCInfo_Handler(	ref	arena.msg.SJJCInfo.Handler	dele1,	ref	arena.msg.SJJCInfo.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SJunTuanFriendRank_Handler(	ref	arena.msg.SJunTuanFriendRank.Handler	dele1,	ref	arena.msg.SJunTuanFriendRank.Handler	dele2	)	
	{
		// Two delegates match when they name the same method on the same target object. A new
		// delegate made from the same instance method of the same object therefore still takes out
		// the one added earlier.
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SOpenBiwu_Handler(	ref	arena.msg.SOpenBiwu.Handler	dele1,	ref	arena.msg.SOpenBiwu.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SRankChanged_Handler(	ref	arena.msg.SRankChanged.Handler	dele1,	ref	arena.msg.SRankChanged.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SReputationChanged_Handler(	ref	arena.msg.SReputationChanged.Handler	dele1,	ref	arena.msg.SReputationChanged.Handler	dele2	)	
	{
		// Each lambda expression is its own method, so writing the same lambda body again yields a
		// delegate that matches nothing here. The instance that was added has to be kept in a
		// variable and passed back as dele2.
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SReviewBiwuEnemies_Handler(	ref	arena.msg.SReviewBiwuEnemies.Handler	dele1,	ref	arena.msg.SReviewBiwuEnemies.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SReviewOpponentHero_Handler(	ref	arena.msg.SReviewOpponentHero.Handler	dele1,	ref	arena.msg.SReviewOpponentHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SUpdateFriendTianTiRank_Handler(	ref	arena.msg.SUpdateFriendTianTiRank.Handler	dele1,	ref	arena.msg.SUpdateFriendTianTiRank.Handler	dele2	)	
	{
		// For a static method the target is null on both sides, so any two delegates made from the
		// same static method match each other.
		dele1 -= dele2;
	}
	
       public	static	void	removearena_msg_SWorldJJCRank_Handler(	ref	arena.msg.SWorldJJCRank.Handler	dele1,	ref	arena.msg.SWorldJJCRank.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removebattle_msg_CBattleResult_Handler(	ref	battle.msg.CBattleResult.Handler	dele1,	ref	battle.msg.CBattleResult.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removebattle_msg_CExitBattle_Handler(	ref	battle.msg.CExitBattle.Handler	dele1,	ref	battle.msg.CExitBattle.Handler	dele2	)	
	{
		// A multicast dele2 is removed only as one contiguous run in the same order. Example: with
		// dele1 = A + B + C, dele2 = B + C leaves A, but dele2 = A + C matches nothing and dele1
		// stays A + B + C.
		dele1 -= dele2;
	}
	
       public	static	void	removebattle_msg_CQuitBattle_Handler(	ref	battle.msg.CQuitBattle.Handler	dele1,	ref	battle.msg.CQuitBattle.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removebattle_msg_SBattleResult_Handler(	ref	battle.msg.SBattleResult.Handler	dele1,	ref	battle.msg.SBattleResult.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removebattle_msg_SBattleStart_Handler(	ref	battle.msg.SBattleStart.Handler	dele1,	ref	battle.msg.SBattleStart.Handler	dele2	)	
	{
		// Finding no match is not an error: Delegate.Remove then returns dele1 itself, so the
		// caller's variable keeps the very same instance.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CBuyChapterFightChance_Handler(	ref	chapter.msg.CBuyChapterFightChance.Handler	dele1,	ref	chapter.msg.CBuyChapterFightChance.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CGetChapterBonus_Handler(	ref	chapter.msg.CGetChapterBonus.Handler	dele1,	ref	chapter.msg.CGetChapterBonus.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CGetFailReward_Handler(	ref	chapter.msg.CGetFailReward.Handler	dele1,	ref	chapter.msg.CGetFailReward.Handler	dele2	)	
	{
		// Nothing is returned, so a caller that needs to know whether a handler came off can save
		// the old value first and compare it with ReferenceEquals after the call.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CGetFriendArmy_Handler(	ref	chapter.msg.CGetFriendArmy.Handler	dele1,	ref	chapter.msg.CGetFriendArmy.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CResetStage_Handler(	ref	chapter.msg.CResetStage.Handler	dele1,	ref	chapter.msg.CResetStage.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CStartStageBattle_Handler(	ref	chapter.msg.CStartStageBattle.Handler	dele1,	ref	chapter.msg.CStartStageBattle.Handler	dele2	)	
	{
		// dele2 is read but never written, so after the call the caller's dele2 still holds the
		// removed handler and can be added back later with +=.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CSweep_Handler(	ref	chapter.msg.CSweep.Handler	dele1,	ref	chapter.msg.CSweep.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_CSweepChapter_Handler(	ref	chapter.msg.CSweepChapter.Handler	dele1,	ref	chapter.msg.CSweepChapter.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SBuyChapterFightChance_Handler(	ref	chapter.msg.SBuyChapterFightChance.Handler	dele1,	ref	chapter.msg.SBuyChapterFightChance.Handler	dele2	)	
	{
		// The same variable may be passed as both arguments. Both values are read before the
		// store, so such a call takes out the whole list and leaves null.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SChapterFightChanceBoughtInfo_Handler(	ref	chapter.msg.SChapterFightChanceBoughtInfo.Handler	dele1,	ref	chapter.msg.SChapterFightChanceBoughtInfo.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SChapterInfo_Handler(	ref	chapter.msg.SChapterInfo.Handler	dele1,	ref	chapter.msg.SChapterInfo.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SClearStageKill_Handler(	ref	chapter.msg.SClearStageKill.Handler	dele1,	ref	chapter.msg.SClearStageKill.Handler	dele2	)	
	{
		// Only the variable passed as dele1 receives the new value. Any other field or local that
		// held the same old delegate keeps all of its handlers.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SCloseChapter_Handler(	ref	chapter.msg.SCloseChapter.Handler	dele1,	ref	chapter.msg.SCloseChapter.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SDisplayFail_Handler(	ref	chapter.msg.SDisplayFail.Handler	dele1,	ref	chapter.msg.SDisplayFail.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SFailInfo_Handler(	ref	chapter.msg.SFailInfo.Handler	dele1,	ref	chapter.msg.SFailInfo.Handler	dele2	)	
	{
		// An invocation of the old delegate already under way walks that delegate's own fixed
		// list. A handler removed in the middle of that call can still run once in it.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SGetChapterBonus_Handler(	ref	chapter.msg.SGetChapterBonus.Handler	dele1,	ref	chapter.msg.SGetChapterBonus.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SGetFailReward_Handler(	ref	chapter.msg.SGetFailReward.Handler	dele1,	ref	chapter.msg.SGetFailReward.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SGetFriendArmy_Handler(	ref	chapter.msg.SGetFriendArmy.Handler	dele1,	ref	chapter.msg.SGetFriendArmy.Handler	dele2	)	
	{
		// Adding one handler twice with += puts two entries in the list, and each call here takes
		// out one. Example: A + A needs two removals to reach null.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SOpenChapter_Handler(	ref	chapter.msg.SOpenChapter.Handler	dele1,	ref	chapter.msg.SOpenChapter.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SRate_Handler(	ref	chapter.msg.SRate.Handler	dele1,	ref	chapter.msg.SRate.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SResetStage_Handler(	ref	chapter.msg.SResetStage.Handler	dele1,	ref	chapter.msg.SResetStage.Handler	dele2	)	
	{
		// Delegate.Remove throws ArgumentException when the two delegates' runtime types differ.
		// Delegate types are sealed and both parameters share one Handler type, so that case
		// cannot come from these calls.
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SSweep_Handler(	ref	chapter.msg.SSweep.Handler	dele1,	ref	chapter.msg.SSweep.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechapter_msg_SSweepChapter_Handler(	ref	chapter.msg.SSweepChapter.Handler	dele1,	ref	chapter.msg.SSweepChapter.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechat_msg_CSendChat_Handler(	ref	chat.msg.CSendChat.Handler	dele1,	ref	chat.msg.CSendChat.Handler	dele2	)	
	{
		// Because an empty result is null, code that invokes the caller's variable afterwards
		// needs a null check, such as ?.Invoke, for the case where every handler has gone.
		dele1 -= dele2;
	}
	
       public	static	void	removechat_msg_SChat_Handler(	ref	chat.msg.SChat.Handler	dele1,	ref	chat.msg.SChat.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechat_msg_SChatNewMessage_Handler(	ref	chat.msg.SChatNewMessage.Handler	dele1,	ref	chat.msg.SChatNewMessage.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removechat_msg_SNextChat_Handler(	ref	chat.msg.SNextChat.Handler	dele1,	ref	chat.msg.SNextChat.Handler	dele2	)	
	{
		// The operands are not interchangeable: dele2 comes out of dele1. Example: dele1 = A + B
		// and dele2 = A give B; with the arguments swapped, A + B would be sought inside A, found
		// nowhere, and A kept.
		dele1 -= dele2;
	}
	
       /// <summary>
       /// Emperor handlers follow the same ref pattern.
       /// </summary>
       public	static	void	removeemperor_msg_CVipReward_Handler(	ref	emperor.msg.CVipReward.Handler	dele1,	ref	emperor.msg.CVipReward.Handler	dele2	)	
	{
		// The handlers left behind keep their order. Example: dele1 = A + B + C with dele2 = B
		// gives A + C, which still calls A before C.
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorInfo_Handler(	ref	emperor.msg.SEmperorInfo.Handler	dele1,	ref	emperor.msg.SEmperorInfo.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorUpdateExp_Handler(	ref	emperor.msg.SEmperorUpdateExp.Handler	dele1,	ref	emperor.msg.SEmperorUpdateExp.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorUpdateFood_Handler(	ref	emperor.msg.SEmperorUpdateFood.Handler	dele1,	ref	emperor.msg.SEmperorUpdateFood.Handler	dele2	)	
	{
		// A lambda that captures locals has a closure object as its target, and a new closure is
		// made each time the scope holding those locals is entered. Delegates from two calls of
		// the same method therefore do not match.
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorUpdateMoney_Handler(	ref	emperor.msg.SEmperorUpdateMoney.Handler	dele1,	ref	emperor.msg.SEmperorUpdateMoney.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorUpdateNaili_Handler(	ref	emperor.msg.SEmperorUpdateNaili.Handler	dele1,	ref	emperor.msg.SEmperorUpdateNaili.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorUpdateTotalPay_Handler(	ref	emperor.msg.SEmperorUpdateTotalPay.Handler	dele1,	ref	emperor.msg.SEmperorUpdateTotalPay.Handler	dele2	)	
	{
		// A dele2 longer than dele1 can never match. Example: dele1 = A + B with dele2 = A + B + C
		// leaves dele1 as A + B.
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorUpdateVipLevel_Handler(	ref	emperor.msg.SEmperorUpdateVipLevel.Handler	dele1,	ref	emperor.msg.SEmperorUpdateVipLevel.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SEmperorUpdateYuanbao_Handler(	ref	emperor.msg.SEmperorUpdateYuanbao.Handler	dele1,	ref	emperor.msg.SEmperorUpdateYuanbao.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SHunLiChanged_Handler(	ref	emperor.msg.SHunLiChanged.Handler	dele1,	ref	emperor.msg.SHunLiChanged.Handler	dele2	)	
	{
		// Partial overlap does not count. Example: dele1 = A + B with dele2 = B + C takes nothing
		// out, since the whole run B + C must appear in dele1.
		dele1 -= dele2;
	}
	
       public	static	void	removeemperor_msg_SVipReward_Handler(	ref	emperor.msg.SVipReward.Handler	dele1,	ref	emperor.msg.SVipReward.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_CBreakEquipment_Handler(	ref	equipment.msg.CBreakEquipment.Handler	dele1,	ref	equipment.msg.CBreakEquipment.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_CPutOnEquipment_Handler(	ref	equipment.msg.CPutOnEquipment.Handler	dele1,	ref	equipment.msg.CPutOnEquipment.Handler	dele2	)	
	{
		// When dele2's run appears twice, the later copy goes. Example: dele1 = A + B + A + B with
		// dele2 = A + B gives A + B.
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_CReviewEquip_Handler(	ref	equipment.msg.CReviewEquip.Handler	dele1,	ref	equipment.msg.CReviewEquip.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_CSynthesisEquipment_Handler(	ref	equipment.msg.CSynthesisEquipment.Handler	dele1,	ref	equipment.msg.CSynthesisEquipment.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_CUpgradeEquipment_Handler(	ref	equipment.msg.CUpgradeEquipment.Handler	dele1,	ref	equipment.msg.CUpgradeEquipment.Handler	dele2	)	
	{
		// Removing handlers one at a time shrinks the list down to null. Example: from A + B + C,
		// taking out C, then B, then A gives A + B, then A, then null.
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_SAddEquipment_Handler(	ref	equipment.msg.SAddEquipment.Handler	dele1,	ref	equipment.msg.SAddEquipment.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_SBreakEquipment_Handler(	ref	equipment.msg.SBreakEquipment.Handler	dele1,	ref	equipment.msg.SBreakEquipment.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_SEquipment_Handler(	ref	equipment.msg.SEquipment.Handler	dele1,	ref	equipment.msg.SEquipment.Handler	dele2	)	
	{
		// Converting the same method group twice, such as obj.Handle in two places, makes two
		// distinct delegate objects that still compare equal, so the second can take out the
		// first.
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_SPutOnEquipment_Handler(	ref	equipment.msg.SPutOnEquipment.Handler	dele1,	ref	equipment.msg.SPutOnEquipment.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_SReviewEquip_Handler(	ref	equipment.msg.SReviewEquip.Handler	dele1,	ref	equipment.msg.SReviewEquip.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_SSynthesisEquipment_Handler(	ref	equipment.msg.SSynthesisEquipment.Handler	dele1,	ref	equipment.msg.SSynthesisEquipment.Handler	dele2	)	
	{
		// A delegate bound to one object does not match the same method bound to another. Example:
		// dele1 = x.M with dele2 = y.M leaves x.M in place.
		dele1 -= dele2;
	}
	
       public	static	void	removeequipment_msg_SUpgradeEquipment_Handler(	ref	equipment.msg.SUpgradeEquipment.Handler	dele1,	ref	equipment.msg.SUpgradeEquipment.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_CSetFormId_Handler(	ref	formation.msg.CSetFormId.Handler	dele1,	ref	formation.msg.CSetFormId.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_CSetHero_Handler(	ref	formation.msg.CSetHero.Handler	dele1,	ref	formation.msg.CSetHero.Handler	dele2	)	
	{
		// Outside the type that declares it, a field-like event may only appear before += or -=.
		// It cannot be passed by ref, so an event of another type cannot be dele1 here.
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_CSetMainHero_Handler(	ref	formation.msg.CSetMainHero.Handler	dele1,	ref	formation.msg.CSetMainHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_CSwapPosition_Handler(	ref	formation.msg.CSwapPosition.Handler	dele1,	ref	formation.msg.CSwapPosition.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_CSwapPositionInForm_Handler(	ref	formation.msg.CSwapPositionInForm.Handler	dele1,	ref	formation.msg.CSwapPositionInForm.Handler	dele2	)	
	{
		// A readonly field can be passed by ref only inside a constructor of its own type, so
		// elsewhere a readonly Handler field cannot serve as dele1.
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_CUpgradeForm_Handler(	ref	formation.msg.CUpgradeForm.Handler	dele1,	ref	formation.msg.CUpgradeForm.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SActivateForm_Handler(	ref	formation.msg.SActivateForm.Handler	dele1,	ref	formation.msg.SActivateForm.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SFormation_Handler(	ref	formation.msg.SFormation.Handler	dele1,	ref	formation.msg.SFormation.Handler	dele2	)	
	{
		// When dele1 refers to an array element, the new delegate is written straight back into
		// that slot, so the array holds the shorter list with no further assignment.
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SHeroNumChanged_Handler(	ref	formation.msg.SHeroNumChanged.Handler	dele1,	ref	formation.msg.SHeroNumChanged.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SMainHeroChanged_Handler(	ref	formation.msg.SMainHeroChanged.Handler	dele1,	ref	formation.msg.SMainHeroChanged.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SSetFormId_Handler(	ref	formation.msg.SSetFormId.Handler	dele1,	ref	formation.msg.SSetFormId.Handler	dele2	)	
	{
		// A dele2 built separately still matches if its entries equal dele1's. Example: dele1 = A
		// + B with a fresh dele2 = A + B, made from the same methods and targets, leaves null.
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SSetHero_Handler(	ref	formation.msg.SSetHero.Handler	dele1,	ref	formation.msg.SSetHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SSetMainHero_Handler(	ref	formation.msg.SSetMainHero.Handler	dele1,	ref	formation.msg.SSetMainHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SSwapPosition_Handler(	ref	formation.msg.SSwapPosition.Handler	dele1,	ref	formation.msg.SSwapPosition.Handler	dele2	)	
	{
		// An entry found in the middle and at the end loses only its end copy. Example: dele1 = A
		// + B + C + B with dele2 = B gives A + B + C.
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SSwapPositionInForm_Handler(	ref	formation.msg.SSwapPositionInForm.Handler	dele1,	ref	formation.msg.SSwapPositionInForm.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeformation_msg_SUpgradeForm_Handler(	ref	formation.msg.SUpgradeForm.Handler	dele1,	ref	formation.msg.SUpgradeForm.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CConfirmFriendRequest_Handler(	ref	friend.msg.CConfirmFriendRequest.Handler	dele1,	ref	friend.msg.CConfirmFriendRequest.Handler	dele2	)	
	{
		// No exception is raised for null or unmatched arguments, so a failed removal gives no
		// sign here. A handler still present afterwards simply keeps being called.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CFriendMessage_Handler(	ref	friend.msg.CFriendMessage.Handler	dele1,	ref	friend.msg.CFriendMessage.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CFriendRequest_Handler(	ref	friend.msg.CFriendRequest.Handler	dele1,	ref	friend.msg.CFriendRequest.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CRemoveFriend_Handler(	ref	friend.msg.CRemoveFriend.Handler	dele1,	ref	friend.msg.CRemoveFriend.Handler	dele2	)	
	{
		// A += followed by removal of the same handler gives back an equal list. Example: start
		// with A, add B to get A + B, remove B, and the list is A again.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CRemoveFriendRequest_Handler(	ref	friend.msg.CRemoveFriendRequest.Handler	dele1,	ref	friend.msg.CRemoveFriendRequest.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CReviewFriend_Handler(	ref	friend.msg.CReviewFriend.Handler	dele1,	ref	friend.msg.CReviewFriend.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CReviewFriendConversation_Handler(	ref	friend.msg.CReviewFriendConversation.Handler	dele1,	ref	friend.msg.CReviewFriendConversation.Handler	dele2	)	
	{
		// GetInvocationList on the old delegate returns a new array of its own, so looping over
		// that array while calling this method inside the loop leaves the loop untouched.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CReviewFriendFormation_Handler(	ref	friend.msg.CReviewFriendFormation.Handler	dele1,	ref	friend.msg.CReviewFriendFormation.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CReviewFriendRequest_Handler(	ref	friend.msg.CReviewFriendRequest.Handler	dele1,	ref	friend.msg.CReviewFriendRequest.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CSearchFriend_Handler(	ref	friend.msg.CSearchFriend.Handler	dele1,	ref	friend.msg.CSearchFriend.Handler	dele2	)	
	{
		// Delegate.RemoveAll would strip every occurrence, while this takes out one. Example:
		// dele1 = A + B + A with dele2 = A gives A + B here, where RemoveAll would give B.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_CStartFriendBattle_Handler(	ref	friend.msg.CStartFriendBattle.Handler	dele1,	ref	friend.msg.CStartFriendBattle.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SAddFriendFail_Handler(	ref	friend.msg.SAddFriendFail.Handler	dele1,	ref	friend.msg.SAddFriendFail.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SAllFriend_Handler(	ref	friend.msg.SAllFriend.Handler	dele1,	ref	friend.msg.SAllFriend.Handler	dele2	)	
	{
		// A middle run comes out and the two ends join. Example: dele1 = A + B + C + D with dele2
		// = B + C gives A + D.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SAllFriendRequest_Handler(	ref	friend.msg.SAllFriendRequest.Handler	dele1,	ref	friend.msg.SAllFriendRequest.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SExceedFriendLimit_Handler(	ref	friend.msg.SExceedFriendLimit.Handler	dele1,	ref	friend.msg.SExceedFriendLimit.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SFriend_Handler(	ref	friend.msg.SFriend.Handler	dele1,	ref	friend.msg.SFriend.Handler	dele2	)	
	{
		// The order inside dele2 must match too. Example: dele1 = A + B with dele2 = B + A finds
		// no match and keeps A + B.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SFriendMessage_Handler(	ref	friend.msg.SFriendMessage.Handler	dele1,	ref	friend.msg.SFriendMessage.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SFriendOffline_Handler(	ref	friend.msg.SFriendOffline.Handler	dele1,	ref	friend.msg.SFriendOffline.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SFriendOnline_Handler(	ref	friend.msg.SFriendOnline.Handler	dele1,	ref	friend.msg.SFriendOnline.Handler	dele2	)	
	{
		// A run of duplicates is matched at its last position. Example: dele1 = A + A + A with
		// dele2 = A + A takes out the final two and leaves A.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SFriendRequest_Handler(	ref	friend.msg.SFriendRequest.Handler	dele1,	ref	friend.msg.SFriendRequest.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SRemoveFriend_Handler(	ref	friend.msg.SRemoveFriend.Handler	dele1,	ref	friend.msg.SRemoveFriend.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SRemoveFriendRequest_Handler(	ref	friend.msg.SRemoveFriendRequest.Handler	dele1,	ref	friend.msg.SRemoveFriendRequest.Handler	dele2	)	
	{
		// A dele2 with more copies than dele1 holds cannot match. Example: dele1 = A with dele2 =
		// A + A leaves A in place.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SReviewFriend_Handler(	ref	friend.msg.SReviewFriend.Handler	dele1,	ref	friend.msg.SReviewFriend.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SReviewFriendConversation_Handler(	ref	friend.msg.SReviewFriendConversation.Handler	dele1,	ref	friend.msg.SReviewFriendConversation.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SReviewFriendFormation_Handler(	ref	friend.msg.SReviewFriendFormation.Handler	dele1,	ref	friend.msg.SReviewFriendFormation.Handler	dele2	)	
	{
		// Combining flattens nested lists, so a group added as one piece is matched entry by
		// entry. Example: C += (A + B) gives C + A + B, and dele2 = A + B then leaves C.
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SReviewFriendRequest_Handler(	ref	friend.msg.SReviewFriendRequest.Handler	dele1,	ref	friend.msg.SReviewFriendRequest.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SSearchFriendFail_Handler(	ref	friend.msg.SSearchFriendFail.Handler	dele1,	ref	friend.msg.SSearchFriendFail.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removefriend_msg_SSearchFriendSucc_Handler(	ref	friend.msg.SSearchFriendSucc.Handler	dele1,	ref	friend.msg.SSearchFriendSucc.Handler	dele2	)	
	{
		// Copying a field into a local and passing the local changes only the local. The field
		// keeps the handler unless the local is written back.
		dele1 -= dele2;
	}
	
       public	static	void	removegift_msg_CGetGift_Handler(	ref	gift.msg.CGetGift.Handler	dele1,	ref	gift.msg.CGetGift.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removegift_msg_SGetGift_Handler(	ref	gift.msg.SGetGift.Handler	dele1,	ref	gift.msg.SGetGift.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removegm_msg_CCheckIsGm_Handler(	ref	gm.msg.CCheckIsGm.Handler	dele1,	ref	gm.msg.CCheckIsGm.Handler	dele2	)	
	{
		// When dele1 is a static field, the one shared copy of that field changes, so every later
		// reader sees the shorter list.
		dele1 -= dele2;
	}
	
       public	static	void	removegm_msg_CGMCommand_Handler(	ref	gm.msg.CGMCommand.Handler	dele1,	ref	gm.msg.CGMCommand.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removegm_msg_SUserIsGm_Handler(	ref	gm.msg.SUserIsGm.Handler	dele1,	ref	gm.msg.SUserIsGm.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CAddHeroPost_Handler(	ref	hero.msg.CAddHeroPost.Handler	dele1,	ref	hero.msg.CAddHeroPost.Handler	dele2	)	
	{
		// A ref argument must be definitely assigned, so a local passed as either argument needs a
		// value, even null, before the call.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CBreakHeroes_Handler(	ref	hero.msg.CBreakHeroes.Handler	dele1,	ref	hero.msg.CBreakHeroes.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CDelHeroPost_Handler(	ref	hero.msg.CDelHeroPost.Handler	dele1,	ref	hero.msg.CDelHeroPost.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CHeroPost_Handler(	ref	hero.msg.CHeroPost.Handler	dele1,	ref	hero.msg.CHeroPost.Handler	dele2	)	
	{
		// A literal null is not a variable and cannot go by ref. Removing nothing needs a Handler
		// variable holding null, and the result is then dele1 unchanged.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CHeroPostPage_Handler(	ref	hero.msg.CHeroPostPage.Handler	dele1,	ref	hero.msg.CHeroPostPage.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CHeroRibath_Handler(	ref	hero.msg.CHeroRibath.Handler	dele1,	ref	hero.msg.CHeroRibath.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CLockHero_Handler(	ref	hero.msg.CLockHero.Handler	dele1,	ref	hero.msg.CLockHero.Handler	dele2	)	
	{
		// A lambda or method group cannot be written directly as dele2 either, since ref needs a
		// variable. It must be stored in a Handler variable first.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CPointHero_Handler(	ref	hero.msg.CPointHero.Handler	dele1,	ref	hero.msg.CPointHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CReviewHero_Handler(	ref	hero.msg.CReviewHero.Handler	dele1,	ref	hero.msg.CReviewHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CScoreHeroPost_Handler(	ref	hero.msg.CScoreHeroPost.Handler	dele1,	ref	hero.msg.CScoreHeroPost.Handler	dele2	)	
	{
		// After the only copy of a handler is gone, further calls with it find nothing and return
		// dele1 unchanged. Repeating the removal then makes no difference.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CSellHeroes_Handler(	ref	hero.msg.CSellHeroes.Handler	dele1,	ref	hero.msg.CSellHeroes.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CSynthesisHero_Handler(	ref	hero.msg.CSynthesisHero.Handler	dele1,	ref	hero.msg.CSynthesisHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_CUnlockHero_Handler(	ref	hero.msg.CUnlockHero.Handler	dele1,	ref	hero.msg.CUnlockHero.Handler	dele2	)	
	{
		// The same object with a different method is a different handler. Example: dele1 = x.M +
		// x.N with dele2 = x.N gives x.M, and x.N never matches x.M.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SAddHero_Handler(	ref	hero.msg.SAddHero.Handler	dele1,	ref	hero.msg.SAddHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SAddHeroPost_Handler(	ref	hero.msg.SAddHeroPost.Handler	dele1,	ref	hero.msg.SAddHeroPost.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SAllHeroes_Handler(	ref	hero.msg.SAllHeroes.Handler	dele1,	ref	hero.msg.SAllHeroes.Handler	dele2	)	
	{
		// The method is static and reads no state of its class, so it needs no instance and
		// changes nothing but the variable passed as dele1.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SBreakHeroes_Handler(	ref	hero.msg.SBreakHeroes.Handler	dele1,	ref	hero.msg.SBreakHeroes.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SDelHeroPost_Handler(	ref	hero.msg.SDelHeroPost.Handler	dele1,	ref	hero.msg.SDelHeroPost.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SHeroExpChanged_Handler(	ref	hero.msg.SHeroExpChanged.Handler	dele1,	ref	hero.msg.SHeroExpChanged.Handler	dele2	)	
	{
		// The cast of the Delegate.Remove result to Handler cannot fail, because the result is
		// either null or a delegate of dele1's own type.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SHeroPost_Handler(	ref	hero.msg.SHeroPost.Handler	dele1,	ref	hero.msg.SHeroPost.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SHeroPostPage_Handler(	ref	hero.msg.SHeroPostPage.Handler	dele1,	ref	hero.msg.SHeroPostPage.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SHeroRibath_Handler(	ref	hero.msg.SHeroRibath.Handler	dele1,	ref	hero.msg.SHeroRibath.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SLockHero_Handler(	ref	hero.msg.SLockHero.Handler	dele1,	ref	hero.msg.SLockHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SPointHero_Handler(	ref	hero.msg.SPointHero.Handler	dele1,	ref	hero.msg.SPointHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SRemoveHero_Handler(	ref	hero.msg.SRemoveHero.Handler	dele1,	ref	hero.msg.SRemoveHero.Handler	dele2	)	
	{
		// If dele1 holds one entry that differs from dele2, nothing changes. Example: dele1 = A
		// with dele2 = B stays A.
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SReviewHero_Handler(	ref	hero.msg.SReviewHero.Handler	dele1,	ref	hero.msg.SReviewHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SScoreHeroPost_Handler(	ref	hero.msg.SScoreHeroPost.Handler	dele1,	ref	hero.msg.SScoreHeroPost.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SSellHeroes_Handler(	ref	hero.msg.SSellHeroes.Handler	dele1,	ref	hero.msg.SSellHeroes.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SSynthesisHero_Handler(	ref	hero.msg.SSynthesisHero.Handler	dele1,	ref	hero.msg.SSynthesisHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removehero_msg_SUnLockHero_Handler(	ref	hero.msg.SUnLockHero.Handler	dele1,	ref	hero.msg.SUnLockHero.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_CFinishIntroduction_Handler(	ref	introduction.msg.CFinishIntroduction.Handler	dele1,	ref	introduction.msg.CFinishIntroduction.Handler	dele2	)	
	{
		// A run at the front works the same way. Example: dele1 = A + B + C with dele2 = A + B
		// gives C.
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_COpenFunction_Handler(	ref	introduction.msg.COpenFunction.Handler	dele1,	ref	introduction.msg.COpenFunction.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_CRewardFunction_Handler(	ref	introduction.msg.CRewardFunction.Handler	dele1,	ref	introduction.msg.CRewardFunction.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_SFinishIntroduction_Handler(	ref	introduction.msg.SFinishIntroduction.Handler	dele1,	ref	introduction.msg.SFinishIntroduction.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_SFunctionStatus_Handler(	ref	introduction.msg.SFunctionStatus.Handler	dele1,	ref	introduction.msg.SFunctionStatus.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_SIntroductionProgress_Handler(	ref	introduction.msg.SIntroductionProgress.Handler	dele1,	ref	introduction.msg.SIntroductionProgress.Handler	dele2	)	
	{
		// Removing a matched run of k entries from a list of n leaves n minus k entries, or null
		// when k equals n. Example: five entries minus a run of two leaves three.
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_SOpenFunction_Handler(	ref	introduction.msg.SOpenFunction.Handler	dele1,	ref	introduction.msg.SOpenFunction.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removeintroduction_msg_SRewardFunction_Handler(	ref	introduction.msg.SRewardFunction.Handler	dele1,	ref	introduction.msg.SRewardFunction.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removejuntuan_msg_CApplyJunTuan_Handler(	ref	juntuan.msg.CApplyJunTuan.Handler	dele1,	ref	juntuan.msg.CApplyJunTuan.Handler	dele2	)	
	{
		// Matching compares whole handlers, not their order of addition in time. Example: if B was
		// added before A into A + B by prepending, dele2 = A + B still matches that list as it
		// stands.
		dele1 -= dele2;
	}
	
       public	static	void	removejuntuan_msg_CCancelApply_Handler(	ref	juntuan.msg.CCancelApply.Handler	dele1,	ref	juntuan.msg.CCancelApply.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removejuntuan_msg_CChangeMemberJob_Handler(	ref	juntuan.msg.CChangeMemberJob.Handler	dele1,	ref	juntuan.msg.CChangeMemberJob.Handler	dele2	)	
	{
		dele1 -= dele2;
	}
	
       public	static	void	removejuntuan_msg_CCloseJuntuanzhanUI_Handler(	ref	juntuan.msg.CCloseJuntuanzhanUI.Handler	dele1,	ref	juntuan.msg.CCloseJuntuanzhanUI.Handler	dele2	)
	{
		// Removal never invokes any handler: neither dele1's nor dele2's entries run during this
		// call. Only the list stored in the caller's variable changes.
		dele1 -= dele2;
	}
}
