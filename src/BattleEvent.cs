/*
 * Holds the battle-end event name and the delegate shapes that battle callbacks use; the class
 * stores no state.
 */
using UnityEngine;

public class BattleEvent
{
	public const string BATTLE_END = "BATTLE_END";

	public delegate void Int2Delegate(int a, int b);
	public delegate void Int3Delegate(int a, int b, int c);
	public delegate void Int3BoolDelegate(int a, int b, int c, bool d);
	/// <summary>
	/// Takes a Role, so a General can be passed too.
	/// </summary>
	public delegate void RoleDelegate(Role role);
	public delegate void StrategyDelegate(int strategy);
	public delegate void IntBooleanDelegate(int a, bool b);
	public delegate void IntVectorDelegate(int a, Vector3 v);
	public delegate void IntFloat2Delegate(int a, float b, float c);
}
