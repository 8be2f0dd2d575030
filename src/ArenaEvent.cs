/*
 * A static hook that hands SGetJJOpponent messages to its listeners.
 */
using arena.msg;

public class ArenaEvent
{
	public delegate void OnGetJJCOpponent(SGetJJOpponent msg);

	public static OnGetJJCOpponent onGetJJCOpponent;
}
