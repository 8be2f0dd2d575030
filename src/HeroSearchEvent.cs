/*
 * Static hooks that HeroSearchMgr raises after search results, free-count changes and search-times
 * updates arrive from the server.
 */
using cfg;
using monarch.msg;
using packages.msg;
using scenario.msg;
using UnityEngine;

public class HeroSearchEvent
{
	public delegate void IntIntDelegate(int id, int num);
	public static Utils.VoidDelegate OnSearchHeros;

	public static IntIntDelegate OnFreeTimeChanged;

	public static Utils.VoidDelegate OnYuanBaoSearchTimesChanged;

}
