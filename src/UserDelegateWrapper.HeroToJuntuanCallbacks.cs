/*
 * Delivers message objects of many distinct types to Lua script functions. Each nested class holds
 * one LuaFunction in its func field and has an Invoke method that takes a single message of one
 * fixed type. Invoke widens that message to System.Object and passes it to func.Call as the only
 * argument. Control therefore runs from whoever calls Invoke straight into the Lua function, on
 * the same call stack. Most message types have two such classes, a plain one and one whose name
 * ends in Alt, with identical bodies. No class has static or shared state, and the one required
 * order is that func is assigned after construction and before the first Invoke.
 */
using juntuan.msg;
using juntuan;
using introduction.msg;
using introduction;
using hero.msg;
using hero;
using UnityEngine;
using LuaInterface;

public partial class UserDelegateWrapper {
	/// <summary>
	/// Wraps one LuaFunction so a message of a single type can reach Lua through a strongly typed
	/// method. Being private and nested, it can only be created, and its func set, from code inside
	/// UserDelegateWrapper.
	/// </summary>
	private sealed class SHeroExpChangedCallbackAlt {
		/// <summary>
		/// The Lua function that receives every message passed to Invoke. Nothing assigns it at
		/// construction, so it stays null until the owning code sets it.
		/// </summary>
		internal LuaFunction func;
		/// <summary>
		/// The constructor takes no function, so func has to be supplied afterwards, by assignment
		/// or an object initializer, before the instance can forward anything.
		/// </summary>
		public SHeroExpChangedCallbackAlt() {

		}
		/// <summary>
		/// With one message parameter and no return value, this method can be converted to any
		/// delegate of that shape and registered as a handler; each call forwards exactly one
		/// message.
		/// </summary>
		internal void Invoke(SHeroExpChanged msg) {
			System.Object arg;
			// The message goes into an object-typed local, an implicit conversion that cannot
			// fail. The message is neither read nor altered on the C# side.
			arg = msg;
			// Runs the Lua function synchronously. If func is still null, this line throws
			// NullReferenceException, and since Invoke has no try/catch, anything thrown by Call
			// also reaches Invoke's caller.
			func.Call(arg);
		}
	}
	/// <summary>
	/// Forwards SHeroPost messages with no filtering or argument check, so a null msg is not
	/// rejected here and is handed on to Call as it is.
	/// </summary>
	private sealed class SHeroPostCallback {
		internal LuaFunction func;
		public SHeroPostCallback() {

		}
		/// <summary>
		/// Whatever Call produces is discarded because Invoke returns void, so a Lua handler has no
		/// way to send a value back through this path.
		/// </summary>
		internal void Invoke(SHeroPost msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The body matches SHeroPostCallback line for line, so the two classes behave the same;
	/// editing only one of them makes them diverge.
	/// </summary>
	private sealed class SHeroPostCallbackAlt {
		internal LuaFunction func;
		public SHeroPostCallbackAlt() {

		}
		internal void Invoke(SHeroPost msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// One instance serves exactly one Lua function. Several Lua listeners for SHeroPostPage
	/// therefore need several instances, each registered separately.
	/// </summary>
	private sealed class SHeroPostPageCallback {
		internal LuaFunction func;
		public SHeroPostPageCallback() {

		}
		internal void Invoke(SHeroPostPage msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Invoke reads func afresh on every call, so reassigning func on an existing instance
	/// redirects all later messages without building a new wrapper.
	/// </summary>
	private sealed class SHeroPostPageCallbackAlt {
		internal LuaFunction func;
		public SHeroPostPageCallbackAlt() {

		}
		internal void Invoke(SHeroPostPage msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// func is an instance field, so each SHeroRibath wrapper, plain or Alt, keeps its own
	/// reference and never sees another wrapper's function.
	/// </summary>
	private sealed class SHeroRibathCallback {
		internal LuaFunction func;
		public SHeroRibathCallback() {

		}
		/// <summary>
		/// Invoke does no queuing or deferral, so messages reach Lua in the exact order Invoke is
		/// called.
		/// </summary>
		internal void Invoke(SHeroRibath msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SHeroRibathCallbackAlt {
		internal LuaFunction func;
		public SHeroRibathCallbackAlt() {

		}
		internal void Invoke(SHeroRibath msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The wrapper keeps its Lua function reachable from C# for as long as the wrapper itself is
	/// reachable; nothing in the class ever clears or releases func.
	/// </summary>
	private sealed class SLockHeroCallback {
		internal LuaFunction func;
		public SLockHeroCallback() {

		}
		/// <summary>
		/// Invoke neither checks nor logs func, so a wrapper whose function was never set fails on
		/// its first SLockHero message, not when it is registered.
		/// </summary>
		internal void Invoke(SLockHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SLockHeroCallbackAlt {
		internal LuaFunction func;
		public SLockHeroCallbackAlt() {

		}
		internal void Invoke(SLockHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The class is sealed and private, so no subclass can alter this forwarding; every SPointHero
	/// passed to Invoke goes to func unchanged.
	/// </summary>
	private sealed class SPointHeroCallback {
		internal LuaFunction func;
		public SPointHeroCallback() {

		}
		internal void Invoke(SPointHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Same pattern as the plain SPointHero wrapper: widen to object, then call, with no other step
	/// in between.
	/// </summary>
	private sealed class SPointHeroCallbackAlt {
		internal LuaFunction func;
		public SPointHeroCallbackAlt() {

		}
		internal void Invoke(SPointHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The Lua function receives exactly one argument, the SRemoveHero message. No sender, wrapper
	/// or extra context is added.
	/// </summary>
	private sealed class SRemoveHeroCallback {
		internal LuaFunction func;
		public SRemoveHeroCallback() {

		}
		internal void Invoke(SRemoveHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Because the Alt twin has identical code, the choice between the two SRemoveHero wrappers
	/// does not change what Lua receives.
	/// </summary>
	private sealed class SRemoveHeroCallbackAlt {
		internal LuaFunction func;
		public SRemoveHeroCallbackAlt() {

		}
		internal void Invoke(SRemoveHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Any exception from Call leaves Invoke at once. Since no step follows the call, nothing is
	/// left half done on the C# side.
	/// </summary>
	private sealed class SReviewHeroCallback {
		internal LuaFunction func;
		public SReviewHeroCallback() {

		}
		internal void Invoke(SReviewHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Setting func back to null after use makes every later Invoke on this SReviewHero wrapper
	/// throw, rather than silently drop the message.
	/// </summary>
	private sealed class SReviewHeroCallbackAlt {
		internal LuaFunction func;
		public SReviewHeroCallbackAlt() {

		}
		internal void Invoke(SReviewHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Invoke's parameter type is the only compile-time check here: passing anything other than
	/// SScoreHeroPost does not compile, and nothing further is checked at run time.
	/// </summary>
	private sealed class SScoreHeroPostCallback {
		internal LuaFunction func;
		public SScoreHeroPostCallback() {

		}
		internal void Invoke(SScoreHeroPost msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SScoreHeroPostCallbackAlt {
		internal LuaFunction func;
		public SScoreHeroPostCallbackAlt() {

		}
		internal void Invoke(SScoreHeroPost msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The SSellHeroes message is delivered as one object; nothing here walks any collection it may
	/// contain or splits it into several calls.
	/// </summary>
	private sealed class SSellHeroesCallback {
		internal LuaFunction func;
		public SSellHeroesCallback() {

		}
		internal void Invoke(SSellHeroes msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SSellHeroesCallbackAlt {
		internal LuaFunction func;
		public SSellHeroesCallbackAlt() {

		}
		internal void Invoke(SSellHeroes msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The same LuaFunction may be assigned to several wrappers, including both SSynthesisHero
	/// classes, and each one forwards to it independently.
	/// </summary>
	private sealed class SSynthesisHeroCallback {
		internal LuaFunction func;
		public SSynthesisHeroCallback() {

		}
		internal void Invoke(SSynthesisHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SSynthesisHeroCallbackAlt {
		internal LuaFunction func;
		public SSynthesisHeroCallbackAlt() {

		}
		internal void Invoke(SSynthesisHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The instance holds no state besides func, so one SUnLockHero wrapper can forward any number
	/// of messages over its lifetime.
	/// </summary>
	private sealed class SUnLockHeroCallback {
		internal LuaFunction func;
		public SUnLockHeroCallback() {

		}
		internal void Invoke(SUnLockHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SUnLockHeroCallbackAlt {
		internal LuaFunction func;
		public SUnLockHeroCallbackAlt() {

		}
		internal void Invoke(SUnLockHero msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Types whose names start with C are wrapped exactly like those starting with S; the
	/// forwarding does not depend on the message type at all.
	/// </summary>
	private sealed class CFinishIntroductionCallback {
		internal LuaFunction func;
		public CFinishIntroductionCallback() {

		}
		internal void Invoke(CFinishIntroduction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CFinishIntroductionCallbackAlt {
		internal LuaFunction func;
		public CFinishIntroductionCallbackAlt() {

		}
		internal void Invoke(CFinishIntroduction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Both COpenFunction wrappers call func synchronously, so the caller of Invoke resumes only
	/// after the Lua function has returned.
	/// </summary>
	private sealed class COpenFunctionCallback {
		internal LuaFunction func;
		public COpenFunctionCallback() {

		}
		internal void Invoke(COpenFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class COpenFunctionCallbackAlt {
		internal LuaFunction func;
		public COpenFunctionCallbackAlt() {

		}
		internal void Invoke(COpenFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// A null func here fails at the moment of delivery, so a missing assignment only shows up when
	/// a CRewardFunction message actually arrives.
	/// </summary>
	private sealed class CRewardFunctionCallback {
		internal LuaFunction func;
		public CRewardFunctionCallback() {

		}
		internal void Invoke(CRewardFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CRewardFunctionCallbackAlt {
		internal LuaFunction func;
		public CRewardFunctionCallbackAlt() {

		}
		internal void Invoke(CRewardFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The SFinishIntroduction message object is passed as it is, with no conversion into
	/// Lua-specific data before the call.
	/// </summary>
	private sealed class SFinishIntroductionCallback {
		internal LuaFunction func;
		public SFinishIntroductionCallback() {

		}
		internal void Invoke(SFinishIntroduction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SFinishIntroductionCallbackAlt {
		internal LuaFunction func;
		public SFinishIntroductionCallbackAlt() {

		}
		internal void Invoke(SFinishIntroduction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Like every wrapper in this file, the SFunctionStatus classes have no Dispose or cleanup;
	/// whatever owns func decides its lifetime.
	/// </summary>
	private sealed class SFunctionStatusCallback {
		internal LuaFunction func;
		public SFunctionStatusCallback() {

		}
		internal void Invoke(SFunctionStatus msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SFunctionStatusCallbackAlt {
		internal LuaFunction func;
		public SFunctionStatusCallbackAlt() {

		}
		internal void Invoke(SFunctionStatus msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Each SIntroductionProgress message triggers exactly one Lua call, so the number of calls
	/// equals the number of Invoke calls.
	/// </summary>
	private sealed class SIntroductionProgressCallback {
		internal LuaFunction func;
		public SIntroductionProgressCallback() {

		}
		internal void Invoke(SIntroductionProgress msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SIntroductionProgressCallbackAlt {
		internal LuaFunction func;
		public SIntroductionProgressCallbackAlt() {

		}
		internal void Invoke(SIntroductionProgress msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The SOpenFunction wrapper and its Alt twin differ only in their class name; their fields,
	/// constructors and Invoke bodies match.
	/// </summary>
	private sealed class SOpenFunctionCallback {
		internal LuaFunction func;
		public SOpenFunctionCallback() {

		}
		internal void Invoke(SOpenFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SOpenFunctionCallbackAlt {
		internal LuaFunction func;
		public SOpenFunctionCallbackAlt() {

		}
		internal void Invoke(SOpenFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The return value of Call is dropped here too, so any result computed by the Lua side for
	/// SRewardFunction is not seen by C#.
	/// </summary>
	private sealed class SRewardFunctionCallback {
		internal LuaFunction func;
		public SRewardFunctionCallback() {

		}
		internal void Invoke(SRewardFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SRewardFunctionCallbackAlt {
		internal LuaFunction func;
		public SRewardFunctionCallbackAlt() {

		}
		internal void Invoke(SRewardFunction msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Forwarding a CApplyJunTuan message changes no C# state; the only effect of Invoke is the Lua
	/// call.
	/// </summary>
	private sealed class CApplyJunTuanCallback {
		internal LuaFunction func;
		public CApplyJunTuanCallback() {

		}
		internal void Invoke(CApplyJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CApplyJunTuanCallbackAlt {
		internal LuaFunction func;
		public CApplyJunTuanCallbackAlt() {

		}
		internal void Invoke(CApplyJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The constructor of both CCancelApply wrappers is empty, so func must be assigned before the
	/// first message arrives.
	/// </summary>
	private sealed class CCancelApplyCallback {
		internal LuaFunction func;
		public CCancelApplyCallback() {

		}
		internal void Invoke(CCancelApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CCancelApplyCallbackAlt {
		internal LuaFunction func;
		public CCancelApplyCallbackAlt() {

		}
		internal void Invoke(CCancelApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// A null CChangeMemberJob message is not filtered, and whether the Lua side handles it is left
	/// to the function in func.
	/// </summary>
	private sealed class CChangeMemberJobCallback {
		internal LuaFunction func;
		public CChangeMemberJobCallback() {

		}
		internal void Invoke(CChangeMemberJob msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CChangeMemberJobCallbackAlt {
		internal LuaFunction func;
		public CChangeMemberJobCallbackAlt() {

		}
		internal void Invoke(CChangeMemberJob msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The CCloseJuntuanzhanUI wrappers run the Lua function on the calling thread, because Invoke
	/// hands nothing to another thread or queue.
	/// </summary>
	private sealed class CCloseJuntuanzhanUICallback {
		internal LuaFunction func;
		public CCloseJuntuanzhanUICallback() {

		}
		internal void Invoke(CCloseJuntuanzhanUI msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CCloseJuntuanzhanUICallbackAlt {
		internal LuaFunction func;
		public CCloseJuntuanzhanUICallbackAlt() {

		}
		internal void Invoke(CCloseJuntuanzhanUI msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Reassigning func between two CConfirmApply messages sends the first to the old function and
	/// the second to the new one.
	/// </summary>
	private sealed class CConfirmApplyCallback {
		internal LuaFunction func;
		public CConfirmApplyCallback() {

		}
		internal void Invoke(CConfirmApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CConfirmApplyCallbackAlt {
		internal LuaFunction func;
		public CConfirmApplyCallbackAlt() {

		}
		internal void Invoke(CConfirmApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Each CCreateJunTuan wrapper holds one function, so two Lua handlers for this message need
	/// two wrapper instances.
	/// </summary>
	private sealed class CCreateJunTuanCallback {
		internal LuaFunction func;
		public CCreateJunTuanCallback() {

		}
		internal void Invoke(CCreateJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CCreateJunTuanCallbackAlt {
		internal LuaFunction func;
		public CCreateJunTuanCallbackAlt() {

		}
		internal void Invoke(CCreateJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Because Invoke has no try/catch, an exception raised while forwarding CDenyApply stops at
	/// the caller, not inside this class.
	/// </summary>
	private sealed class CDenyApplyCallback {
		internal LuaFunction func;
		public CDenyApplyCallback() {

		}
		internal void Invoke(CDenyApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CDenyApplyCallbackAlt {
		internal LuaFunction func;
		public CDenyApplyCallbackAlt() {

		}
		internal void Invoke(CDenyApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The message reaches Lua as the only argument; nothing about the CGetFuli message is read to
	/// choose whether or where to forward it.
	/// </summary>
	private sealed class CGetFuliCallback {
		internal LuaFunction func;
		public CGetFuliCallback() {

		}
		internal void Invoke(CGetFuli msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetFuliCallbackAlt {
		internal LuaFunction func;
		public CGetFuliCallbackAlt() {

		}
		internal void Invoke(CGetFuli msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The same LuaFunction may be assigned to both CGetFuliRecord wrappers, in which case it is
	/// called once per Invoke on each.
	/// </summary>
	private sealed class CGetFuliRecordCallback {
		internal LuaFunction func;
		public CGetFuliRecordCallback() {

		}
		internal void Invoke(CGetFuliRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetFuliRecordCallbackAlt {
		internal LuaFunction func;
		public CGetFuliRecordCallbackAlt() {

		}
		internal void Invoke(CGetFuliRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Neither CGetJianSheRecord class keeps a count, cache or last message; every Invoke is
	/// independent of the ones before it.
	/// </summary>
	private sealed class CGetJianSheRecordCallback {
		internal LuaFunction func;
		public CGetJianSheRecordCallback() {

		}
		internal void Invoke(CGetJianSheRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetJianSheRecordCallbackAlt {
		internal LuaFunction func;
		public CGetJianSheRecordCallbackAlt() {

		}
		internal void Invoke(CGetJianSheRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The CGetJunTuanList wrappers expose func only inside UserDelegateWrapper, because the
	/// enclosing type is private to that class.
	/// </summary>
	private sealed class CGetJunTuanListCallback {
		internal LuaFunction func;
		public CGetJunTuanListCallback() {

		}
		internal void Invoke(CGetJunTuanList msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetJunTuanListCallbackAlt {
		internal LuaFunction func;
		public CGetJunTuanListCallbackAlt() {

		}
		internal void Invoke(CGetJunTuanList msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// As with every pair here, editing this CGetJuntuanzhanFenzu wrapper alone leaves its Alt twin
	/// with the old behaviour.
	/// </summary>
	private sealed class CGetJuntuanzhanFenzuCallback {
		internal LuaFunction func;
		public CGetJuntuanzhanFenzuCallback() {

		}
		internal void Invoke(CGetJuntuanzhanFenzu msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetJuntuanzhanFenzuCallbackAlt {
		internal LuaFunction func;
		public CGetJuntuanzhanFenzuCallbackAlt() {

		}
		internal void Invoke(CGetJuntuanzhanFenzu msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Invoke checks nothing before the call, so a missing func for CGetJuntuanzhanGongfang
	/// surfaces as NullReferenceException on the first message.
	/// </summary>
	private sealed class CGetJuntuanzhanGongfangCallback {
		internal LuaFunction func;
		public CGetJuntuanzhanGongfangCallback() {

		}
		internal void Invoke(CGetJuntuanzhanGongfang msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetJuntuanzhanGongfangCallbackAlt {
		internal LuaFunction func;
		public CGetJuntuanzhanGongfangCallbackAlt() {

		}
		internal void Invoke(CGetJuntuanzhanGongfang msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Forwarding CGetJuntuanzhanInfo keeps call order: when Invoke runs twice, Lua sees the first
	/// message before the second.
	/// </summary>
	private sealed class CGetJuntuanzhanInfoCallback {
		internal LuaFunction func;
		public CGetJuntuanzhanInfoCallback() {

		}
		internal void Invoke(CGetJuntuanzhanInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetJuntuanzhanInfoCallbackAlt {
		internal LuaFunction func;
		public CGetJuntuanzhanInfoCallbackAlt() {

		}
		internal void Invoke(CGetJuntuanzhanInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The CGetJuntuanzhanRoleInfo message is passed on as it is; the wrapper never builds or
	/// alters the payload it forwards.
	/// </summary>
	private sealed class CGetJuntuanzhanRoleInfoCallback {
		internal LuaFunction func;
		public CGetJuntuanzhanRoleInfoCallback() {

		}
		internal void Invoke(CGetJuntuanzhanRoleInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetJuntuanzhanRoleInfoCallbackAlt {
		internal LuaFunction func;
		public CGetJuntuanzhanRoleInfoCallbackAlt() {

		}
		internal void Invoke(CGetJuntuanzhanRoleInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// For CGetSelfJuntuanzhanInfo, whatever the Lua function returns is ignored, since Invoke
	/// returns void.
	/// </summary>
	private sealed class CGetSelfJuntuanzhanInfoCallback {
		internal LuaFunction func;
		public CGetSelfJuntuanzhanInfoCallback() {

		}
		internal void Invoke(CGetSelfJuntuanzhanInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CGetSelfJuntuanzhanInfoCallbackAlt {
		internal LuaFunction func;
		public CGetSelfJuntuanzhanInfoCallbackAlt() {

		}
		internal void Invoke(CGetSelfJuntuanzhanInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Every CJtzBuyHuifu forward makes exactly one call into Lua, with one argument.
	/// </summary>
	private sealed class CJtzBuyHuifuCallback {
		internal LuaFunction func;
		public CJtzBuyHuifuCallback() {

		}
		internal void Invoke(CJtzBuyHuifu msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CJtzBuyHuifuCallbackAlt {
		internal LuaFunction func;
		public CJtzBuyHuifuCallbackAlt() {

		}
		internal void Invoke(CJtzBuyHuifu msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The CJtzBuyLiansheng wrapper and its Alt twin share no state, so setting func on one leaves
	/// the other untouched.
	/// </summary>
	private sealed class CJtzBuyLianshengCallback {
		internal LuaFunction func;
		public CJtzBuyLianshengCallback() {

		}
		internal void Invoke(CJtzBuyLiansheng msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CJtzBuyLianshengCallbackAlt {
		internal LuaFunction func;
		public CJtzBuyLianshengCallbackAlt() {

		}
		internal void Invoke(CJtzBuyLiansheng msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Setting func to null on a CJtzSetFormation wrapper makes each later Invoke throw
	/// NullReferenceException.
	/// </summary>
	private sealed class CJtzSetFormationCallback {
		internal LuaFunction func;
		public CJtzSetFormationCallback() {

		}
		internal void Invoke(CJtzSetFormation msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CJtzSetFormationCallbackAlt {
		internal LuaFunction func;
		public CJtzSetFormationCallbackAlt() {

		}
		internal void Invoke(CJtzSetFormation msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The class is sealed, so CJtzStartSetFormation forwarding cannot be overridden; a change has
	/// to edit this body directly.
	/// </summary>
	private sealed class CJtzStartSetFormationCallback {
		internal LuaFunction func;
		public CJtzStartSetFormationCallback() {

		}
		internal void Invoke(CJtzStartSetFormation msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CJtzStartSetFormationCallbackAlt {
		internal LuaFunction func;
		public CJtzStartSetFormationCallbackAlt() {

		}
		internal void Invoke(CJtzStartSetFormation msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Delivery of CJuntuanzhanAttackRole is synchronous; Invoke returns only after func.Call has
	/// finished or thrown.
	/// </summary>
	private sealed class CJuntuanzhanAttackRoleCallback {
		internal LuaFunction func;
		public CJuntuanzhanAttackRoleCallback() {

		}
		internal void Invoke(CJuntuanzhanAttackRole msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CJuntuanzhanAttackRoleCallbackAlt {
		internal LuaFunction func;
		public CJuntuanzhanAttackRoleCallbackAlt() {

		}
		internal void Invoke(CJuntuanzhanAttackRole msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The parameter type limits each CJuntuanzhanBaoming wrapper to that single message type at
	/// compile time.
	/// </summary>
	private sealed class CJuntuanzhanBaomingCallback {
		internal LuaFunction func;
		public CJuntuanzhanBaomingCallback() {

		}
		internal void Invoke(CJuntuanzhanBaoming msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CJuntuanzhanBaomingCallbackAlt {
		internal LuaFunction func;
		public CJuntuanzhanBaomingCallbackAlt() {

		}
		internal void Invoke(CJuntuanzhanBaoming msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Both CKickOffMember wrappers keep their Lua function reachable for as long as the wrapper
	/// itself is referenced.
	/// </summary>
	private sealed class CKickOffMemberCallback {
		internal LuaFunction func;
		public CKickOffMemberCallback() {

		}
		internal void Invoke(CKickOffMember msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CKickOffMemberCallbackAlt {
		internal LuaFunction func;
		public CKickOffMemberCallbackAlt() {

		}
		internal void Invoke(CKickOffMember msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Nothing is checked or recorded between receiving the CQuitJunTuan message and calling Lua,
	/// so the call is the whole effect.
	/// </summary>
	private sealed class CQuitJunTuanCallback {
		internal LuaFunction func;
		public CQuitJunTuanCallback() {

		}
		internal void Invoke(CQuitJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CQuitJunTuanCallbackAlt {
		internal LuaFunction func;
		public CQuitJunTuanCallbackAlt() {

		}
		internal void Invoke(CQuitJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The CReviewApplyInfo message becomes the single argument of Call; no sender or other context
	/// goes with it.
	/// </summary>
	private sealed class CReviewApplyInfoCallback {
		internal LuaFunction func;
		public CReviewApplyInfoCallback() {

		}
		internal void Invoke(CReviewApplyInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CReviewApplyInfoCallbackAlt {
		internal LuaFunction func;
		public CReviewApplyInfoCallbackAlt() {

		}
		internal void Invoke(CReviewApplyInfo msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// A wrapper for CReviewJunTuanMember is reusable: func stays set after each call, so later
	/// messages go to the same function.
	/// </summary>
	private sealed class CReviewJunTuanMemberCallback {
		internal LuaFunction func;
		public CReviewJunTuanMemberCallback() {

		}
		internal void Invoke(CReviewJunTuanMember msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CReviewJunTuanMemberCallbackAlt {
		internal LuaFunction func;
		public CReviewJunTuanMemberCallbackAlt() {

		}
		internal void Invoke(CReviewJunTuanMember msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// A null CSearchJunTuan message is passed on to Call rather than rejected, because there is no
	/// check in Invoke.
	/// </summary>
	private sealed class CSearchJunTuanCallback {
		internal LuaFunction func;
		public CSearchJunTuanCallback() {

		}
		internal void Invoke(CSearchJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CSearchJunTuanCallbackAlt {
		internal LuaFunction func;
		public CSearchJunTuanCallbackAlt() {

		}
		internal void Invoke(CSearchJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Both CSetAutoApply classes have the same code, so either can be used wherever a handler of
	/// this message type is expected.
	/// </summary>
	private sealed class CSetAutoApplyCallback {
		internal LuaFunction func;
		public CSetAutoApplyCallback() {

		}
		internal void Invoke(CSetAutoApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CSetAutoApplyCallbackAlt {
		internal LuaFunction func;
		public CSetAutoApplyCallbackAlt() {

		}
		internal void Invoke(CSetAutoApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Any exception thrown by Call while forwarding CSetGongGao propagates unchanged to whoever
	/// called Invoke.
	/// </summary>
	private sealed class CSetGongGaoCallback {
		internal LuaFunction func;
		public CSetGongGaoCallback() {

		}
		internal void Invoke(CSetGongGao msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CSetGongGaoCallbackAlt {
		internal LuaFunction func;
		public CSetGongGaoCallbackAlt() {

		}
		internal void Invoke(CSetGongGao msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// func for CSetJuntuanzhanGongfang is read when Invoke runs, not when the wrapper is
	/// registered, so a late assignment still takes effect.
	/// </summary>
	private sealed class CSetJuntuanzhanGongfangCallback {
		internal LuaFunction func;
		public CSetJuntuanzhanGongfangCallback() {

		}
		internal void Invoke(CSetJuntuanzhanGongfang msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CSetJuntuanzhanGongfangCallbackAlt {
		internal LuaFunction func;
		public CSetJuntuanzhanGongfangCallbackAlt() {

		}
		internal void Invoke(CSetJuntuanzhanGongfang msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// A CShiftTuanZhang wrapper forwards one message per call and holds nothing else, so the same
	/// instance serves any number of calls.
	/// </summary>
	private sealed class CShiftTuanZhangCallback {
		internal LuaFunction func;
		public CShiftTuanZhangCallback() {

		}
		internal void Invoke(CShiftTuanZhang msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CShiftTuanZhangCallbackAlt {
		internal LuaFunction func;
		public CShiftTuanZhangCallbackAlt() {

		}
		internal void Invoke(CShiftTuanZhang msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The CUpgradeKeji message is widened to object only for the call; the parameter itself keeps
	/// its static type inside Invoke.
	/// </summary>
	private sealed class CUpgradeKejiCallback {
		internal LuaFunction func;
		public CUpgradeKejiCallback() {

		}
		internal void Invoke(CUpgradeKeji msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class CUpgradeKejiCallbackAlt {
		internal LuaFunction func;
		public CUpgradeKejiCallbackAlt() {

		}
		internal void Invoke(CUpgradeKeji msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// As in the C-prefixed wrappers above, the SApplyJunTuan pair forwards the message unchanged
	/// with a single call.
	/// </summary>
	private sealed class SApplyJunTuanCallback {
		internal LuaFunction func;
		public SApplyJunTuanCallback() {

		}
		internal void Invoke(SApplyJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SApplyJunTuanCallbackAlt {
		internal LuaFunction func;
		public SApplyJunTuanCallbackAlt() {

		}
		internal void Invoke(SApplyJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Both SCancelApply wrappers need func assigned first; their empty constructors leave it null.
	/// </summary>
	private sealed class SCancelApplyCallback {
		internal LuaFunction func;
		public SCancelApplyCallback() {

		}
		internal void Invoke(SCancelApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SCancelApplyCallbackAlt {
		internal LuaFunction func;
		public SCancelApplyCallbackAlt() {

		}
		internal void Invoke(SCancelApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Because Invoke is void, an SChangeMemberJob handler in Lua has no way to report a result
	/// back to C#.
	/// </summary>
	private sealed class SChangeMemberJobCallback {
		internal LuaFunction func;
		public SChangeMemberJobCallback() {

		}
		internal void Invoke(SChangeMemberJob msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SChangeMemberJobCallbackAlt {
		internal LuaFunction func;
		public SChangeMemberJobCallbackAlt() {

		}
		internal void Invoke(SChangeMemberJob msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The SClearFuli message is delivered once per Invoke, with no queuing, merging or dropping of
	/// repeated messages.
	/// </summary>
	private sealed class SClearFuliCallback {
		internal LuaFunction func;
		public SClearFuliCallback() {

		}
		internal void Invoke(SClearFuli msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SClearFuliCallbackAlt {
		internal LuaFunction func;
		public SClearFuliCallbackAlt() {

		}
		internal void Invoke(SClearFuli msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Reassigning func on an SConfirmApply wrapper affects only that instance, never its Alt twin.
	/// </summary>
	private sealed class SConfirmApplyCallback {
		internal LuaFunction func;
		public SConfirmApplyCallback() {

		}
		internal void Invoke(SConfirmApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SConfirmApplyCallbackAlt {
		internal LuaFunction func;
		public SConfirmApplyCallbackAlt() {

		}
		internal void Invoke(SConfirmApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// SCreateJunTuan forwarding is synchronous, so the Lua function's work finishes before
	/// Invoke's caller continues.
	/// </summary>
	private sealed class SCreateJunTuanCallback {
		internal LuaFunction func;
		public SCreateJunTuanCallback() {

		}
		internal void Invoke(SCreateJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SCreateJunTuanCallbackAlt {
		internal LuaFunction func;
		public SCreateJunTuanCallbackAlt() {

		}
		internal void Invoke(SCreateJunTuan msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// An unset func on either SDenyApply wrapper throws when a message arrives, since Invoke calls
	/// func without a null check.
	/// </summary>
	private sealed class SDenyApplyCallback {
		internal LuaFunction func;
		public SDenyApplyCallback() {

		}
		internal void Invoke(SDenyApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SDenyApplyCallbackAlt {
		internal LuaFunction func;
		public SDenyApplyCallbackAlt() {

		}
		internal void Invoke(SDenyApply msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Each SGetFuli wrapper holds exactly one Lua function; fanning out to several functions takes
	/// several wrappers.
	/// </summary>
	private sealed class SGetFuliCallback {
		internal LuaFunction func;
		public SGetFuliCallback() {

		}
		internal void Invoke(SGetFuli msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SGetFuliCallbackAlt {
		internal LuaFunction func;
		public SGetFuliCallbackAlt() {

		}
		internal void Invoke(SGetFuli msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// The SGetFuliRecord message object is handed to Call as it is; the wrapper neither reads nor
	/// changes any part of it.
	/// </summary>
	private sealed class SGetFuliRecordCallback {
		internal LuaFunction func;
		public SGetFuliRecordCallback() {

		}
		internal void Invoke(SGetFuliRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SGetFuliRecordCallbackAlt {
		internal LuaFunction func;
		public SGetFuliRecordCallbackAlt() {

		}
		internal void Invoke(SGetFuliRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Like all the others, the SGetJianSheRecord wrappers have no cleanup; dropping the wrapper is
	/// the only way it lets go of func.
	/// </summary>
	private sealed class SGetJianSheRecordCallback {
		internal LuaFunction func;
		public SGetJianSheRecordCallback() {

		}
		internal void Invoke(SGetJianSheRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SGetJianSheRecordCallbackAlt {
		internal LuaFunction func;
		public SGetJianSheRecordCallbackAlt() {

		}
		internal void Invoke(SGetJianSheRecord msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// One SGetJunTuanList message leads to exactly one Lua call carrying that message as its only
	/// argument.
	/// </summary>
	private sealed class SGetJunTuanListCallback {
		internal LuaFunction func;
		public SGetJunTuanListCallback() {

		}
		internal void Invoke(SGetJunTuanList msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	private sealed class SGetJunTuanListCallbackAlt {
		internal LuaFunction func;
		public SGetJunTuanListCallbackAlt() {

		}
		internal void Invoke(SGetJunTuanList msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
	/// <summary>
	/// Forwards SGetJuntuanzhanFenzu messages in the same way as the matching C-prefixed wrapper
	/// above, with func set before the first Invoke.
	/// </summary>
	private sealed class SGetJuntuanzhanFenzuCallback {
		internal LuaFunction func;
		public SGetJuntuanzhanFenzuCallback() {

		}
		/// <summary>
		/// The call runs on the caller's stack, and any exception it raises passes straight
		/// through, since there is no handler here.
		/// </summary>
		internal void Invoke(SGetJuntuanzhanFenzu msg) {
			System.Object arg;
			arg = msg;
			func.Call(arg);
		}
	}
}
