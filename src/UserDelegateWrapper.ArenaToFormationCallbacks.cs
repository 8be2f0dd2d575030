/*
 * Forwards typed game messages into Lua. Most nested classes wrap one LuaFunction and expose a
 * Call method typed to a single message class, which hands the message to that function. The types
 * come in pairs, a plain one and an Alt one, for message classes from the arena, battle, chapter,
 * chat, emperor, equipment and formation namespaces. Each instance keeps its own func and nothing
 * is shared between instances, so the only order the code needs is that func is set before Call
 * runs. ArenaSRankChangedCallback and aep differ from the rest: the first has an empty Call, and
 * the second has only a field.
 */
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
using System;




public partial class UserDelegateWrapper
{
	private sealed partial class ArenaSRankChangedCallback
	{
		/// <summary>
		/// The body is empty, so an SRankChanged passed here reaches no Lua function and is left
		/// untouched; ArenaSRankChangedCallbackAlt is the type that forwards this message.
		/// </summary>
		internal void Call(arena.msg.SRankChanged msg)
		{
		}
	}
	/// <summary>
	/// Unlike its plain twin, this type holds a func and forwards each SRankChanged it receives.
	/// </summary>
	private sealed class ArenaSRankChangedCallbackAlt
	{
		/// <summary>
		/// The enclosing type is private and nested, so only code inside UserDelegateWrapper can
		/// create it and assign this field.
		/// </summary>
		internal LuaInterface.LuaFunction func;

		/// <summary>
		/// func is read each time Call runs rather than captured earlier, so assigning a new
		/// LuaFunction between messages redirects every later one.
		/// </summary>
		internal void Call(arena.msg.SRankChanged msg)
		{
			// Whatever func.Call returns is dropped, and this method hands nothing back to its
			// caller.
			func.Call(msg);
		}
	}
	/// <summary>
	/// Nothing here is static, so two instances can send SReputationChanged messages to two
	/// different Lua functions.
	/// </summary>
	private sealed class ArenaSReputationChangedCallback
	{
		internal LuaInterface.LuaFunction func;

		/// <summary>
		/// No try or catch surrounds the forward, so an exception raised from func.Call leaves this
		/// method and reaches whoever called it.
		/// </summary>
		internal void Call(arena.msg.SReputationChanged msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// This type has the same field and body as ArenaSReputationChangedCallback. The two are
	/// distinct types, so an instance of one cannot be used where the other type is declared.
	/// </summary>
	private sealed class ArenaSReputationChangedCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SReputationChanged msg)
		{
			// msg is passed on without a null check, so what happens with a null message is
			// decided entirely by func.Call.
			func.Call(msg);
		}
	}
	/// <summary>
	/// A Lua function registered here receives only SReviewBiwuEnemies messages;
	/// SReviewOpponentHero has its own pair below.
	/// </summary>
	private sealed class ArenaSReviewBiwuEnemiesCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SReviewBiwuEnemies msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// The Alt type repeats the plain body exactly rather than sharing it, so an edit to one of the
	/// pair is not picked up by the other.
	/// </summary>
	private sealed class ArenaSReviewBiwuEnemiesCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SReviewBiwuEnemies msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ArenaSReviewOpponentHeroCallback
	{
		/// <summary>
		/// The wrapper holds only a reference to func and never releases or disposes it, so the
		/// LuaFunction's lifetime is left to whoever assigns it.
		/// </summary>
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SReviewOpponentHero msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ArenaSReviewOpponentHeroCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SReviewOpponentHero msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ArenaSUpdateFriendTianTiRankCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SUpdateFriendTianTiRank msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ArenaSUpdateFriendTianTiRankCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SUpdateFriendTianTiRank msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// SWorldJJCRank has its own pair, separate from SUpdateFriendTianTiRank. One Lua handler
	/// serves both only if the same LuaFunction is assigned to each wrapper.
	/// </summary>
	private sealed class ArenaSWorldJJCRankCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SWorldJJCRank msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ArenaSWorldJJCRankCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(arena.msg.SWorldJJCRank msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// The battle wrappers keep no state beyond func, so one instance can be reused for every
	/// battle.msg.CBattleResult that arrives.
	/// </summary>
	private sealed class BattleCBattleResultCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.CBattleResult msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleCBattleResultCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.CBattleResult msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// CExitBattle and CQuitBattle are separate message classes with separate wrappers, and nothing
	/// here turns one into the other.
	/// </summary>
	private sealed class BattleCExitBattleCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.CExitBattle msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleCExitBattleCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.CExitBattle msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleCQuitBattleCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.CQuitBattle msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleCQuitBattleCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.CQuitBattle msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleSBattleResultCallback
	{
		internal LuaInterface.LuaFunction func;

		/// <summary>
		/// Call returns only after func.Call has returned, so the code that passed in the
		/// SBattleResult resumes once the Lua handler has finished.
		/// </summary>
		internal void Call(battle.msg.SBattleResult msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleSBattleResultCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.SBattleResult msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleSBattleStartCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.SBattleStart msg)
		{
			func.Call(msg);
		}
	}
	private sealed class BattleSBattleStartCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(battle.msg.SBattleStart msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// Chapter messages come in C and S forms with separate wrappers, such as
	/// CBuyChapterFightChance here and SBuyChapterFightChance further down. A Lua function set on
	/// this wrapper never receives the S form.
	/// </summary>
	private sealed class ChapterCBuyChapterFightChanceCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CBuyChapterFightChance msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCBuyChapterFightChanceCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CBuyChapterFightChance msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCGetChapterBonusCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CGetChapterBonus msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCGetChapterBonusCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CGetChapterBonus msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCGetFailRewardCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CGetFailReward msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCGetFailRewardCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CGetFailReward msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCGetFriendArmyCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CGetFriendArmy msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCGetFriendArmyCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CGetFriendArmy msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCResetStageCallback
	{
		internal LuaInterface.LuaFunction func;

		/// <summary>
		/// Call keeps no count or flag, so forwarding the same CResetStage twice invokes the Lua
		/// function twice.
		/// </summary>
		internal void Call(chapter.msg.CResetStage msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCResetStageCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CResetStage msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCStartStageBattleCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CStartStageBattle msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCStartStageBattleCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CStartStageBattle msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCSweepCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CSweep msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCSweepCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CSweep msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCSweepChapterCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CSweepChapter msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterCSweepChapterCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.CSweepChapter msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSBuyChapterFightChanceCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SBuyChapterFightChance msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSBuyChapterFightChanceCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SBuyChapterFightChance msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSChapterFightChanceBoughtInfoCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SChapterFightChanceBoughtInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSChapterFightChanceBoughtInfoCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SChapterFightChanceBoughtInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSChapterInfoCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SChapterInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSChapterInfoCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SChapterInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSClearStageKillCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SClearStageKill msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSClearStageKillCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SClearStageKill msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSCloseChapterCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SCloseChapter msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSCloseChapterCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SCloseChapter msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// SDisplayFail and SFailInfo each have their own wrapper pair. A handler meant to cover both
	/// must be assigned to each wrapper separately.
	/// </summary>
	private sealed class ChapterSDisplayFailCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SDisplayFail msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSDisplayFailCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SDisplayFail msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSFailInfoCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SFailInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSFailInfoCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SFailInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSGetChapterBonusCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SGetChapterBonus msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSGetChapterBonusCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SGetChapterBonus msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSGetFailRewardCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SGetFailReward msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSGetFailRewardCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SGetFailReward msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSGetFriendArmyCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SGetFriendArmy msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSGetFriendArmyCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SGetFriendArmy msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSOpenChapterCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SOpenChapter msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSOpenChapterCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SOpenChapter msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// Because func is an instance field, the plain and Alt SRate wrappers can hold two different
	/// Lua functions at the same time.
	/// </summary>
	private sealed class ChapterSRateCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SRate msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSRateCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SRate msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSResetStageCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SResetStage msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSResetStageCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SResetStage msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSSweepCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SSweep msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSSweepCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SSweep msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSSweepChapterCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SSweepChapter msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChapterSSweepChapterCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chapter.msg.SSweepChapter msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// The chat wrappers impose no ordering between SChat, SChatNewMessage and SNextChat. Each Call
	/// forwards its message at once, whenever it is invoked.
	/// </summary>
	private sealed class ChatCSendChatCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.CSendChat msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChatCSendChatCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.CSendChat msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChatSChatCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.SChat msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChatSChatCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.SChat msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChatSChatNewMessageCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.SChatNewMessage msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChatSChatNewMessageCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.SChatNewMessage msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChatSNextChatCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.SNextChat msg)
		{
			func.Call(msg);
		}
	}
	private sealed class ChatSNextChatCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(chat.msg.SNextChat msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// Each emperor message gets its own wrapper pair. A Lua handler for SEmperorUpdateMoney
	/// therefore hears nothing of SEmperorUpdateYuanbao unless the same LuaFunction is assigned to
	/// both.
	/// </summary>
	private sealed class EmperorCVipRewardCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.CVipReward msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorCVipRewardCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.CVipReward msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorInfoCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorInfoCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorInfo msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateExpCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateExp msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateExpCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateExp msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateFoodCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateFood msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateFoodCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateFood msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateMoneyCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateMoney msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateMoneyCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateMoney msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateNailiCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateNaili msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateNailiCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateNaili msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateTotalPayCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateTotalPay msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateTotalPayCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateTotalPay msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateVipLevelCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateVipLevel msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateVipLevelCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateVipLevel msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateYuanbaoCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateYuanbao msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSEmperorUpdateYuanbaoCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SEmperorUpdateYuanbao msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSHunLiChangedCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SHunLiChanged msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSHunLiChangedCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SHunLiChanged msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// CVipReward and SVipReward share a name stem but not a wrapper; each pair forwards only its
	/// own message class.
	/// </summary>
	private sealed class EmperorSVipRewardCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SVipReward msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EmperorSVipRewardCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(emperor.msg.SVipReward msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// The equipment wrappers use the same single-field layout. CBreakEquipment and SBreakEquipment
	/// each need their own func assignment.
	/// </summary>
	private sealed class EquipmentCBreakEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CBreakEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCBreakEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CBreakEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCPutOnEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CPutOnEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCPutOnEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CPutOnEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCReviewEquipCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CReviewEquip msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCReviewEquipCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CReviewEquip msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCSynthesisEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CSynthesisEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCSynthesisEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CSynthesisEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCUpgradeEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CUpgradeEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentCUpgradeEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.CUpgradeEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSAddEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SAddEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSAddEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SAddEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSBreakEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SBreakEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSBreakEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SBreakEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SEquipment msg)
		{
			// The wrapper makes no change to msg before forwarding it.
			func.Call(msg);
		}
	}
	private sealed class EquipmentSEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSPutOnEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SPutOnEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSPutOnEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SPutOnEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSReviewEquipCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SReviewEquip msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSReviewEquipCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SReviewEquip msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSSynthesisEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SSynthesisEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSSynthesisEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SSynthesisEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSUpgradeEquipmentCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SUpgradeEquipment msg)
		{
			func.Call(msg);
		}
	}
	private sealed class EquipmentSUpgradeEquipmentCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(equipment.msg.SUpgradeEquipment msg)
		{
			func.Call(msg);
		}
	}
	/// <summary>
	/// In the formation wrappers, CSetFormId, CSetHero and CSetMainHero each go to whichever
	/// LuaFunction their own instance holds.
	/// </summary>
	private sealed class FormationCSetFormIdCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(formation.msg.CSetFormId msg)
		{
			func.Call(msg);
		}
	}
	private sealed class FormationCSetFormIdCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(formation.msg.CSetFormId msg)
		{
			func.Call(msg);
		}
	}
	private sealed class FormationCSetHeroCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(formation.msg.CSetHero msg)
		{
			func.Call(msg);
		}
	}
	private sealed class FormationCSetHeroCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(formation.msg.CSetHero msg)
		{
			func.Call(msg);
		}
	}
	private sealed class FormationCSetMainHeroCallback
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(formation.msg.CSetMainHero msg)
		{
			// msg is the sole argument, so the Lua function receives the CSetMainHero message as
			// its first parameter.
			func.Call(msg);
		}
	}
	private sealed class FormationCSetMainHeroCallbackAlt
	{
		internal LuaInterface.LuaFunction func;

		internal void Call(formation.msg.CSetMainHero msg)
		{
			func.Call(msg);
		}
	}
	private sealed partial class aep
	{
		/// <summary>
		/// aep declares this LuaFunction field and no Call method, so nothing in this class reads
		/// func.
		/// </summary>
		internal LuaInterface.LuaFunction func;
	}
}
