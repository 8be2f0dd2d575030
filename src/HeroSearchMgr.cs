/*
 * Keeps the client's copy of hero search state: free counts per search id, the search times shown
 * for the gem and vip rows, the drops of the last search, and the YuanBao total. Init wires the
 * server handlers. Each handler stores its message's data and then raises the matching
 * HeroSearchEvent hook, which HeroSearchPanel listens to. SearchHeros sends the request and the
 * reply comes back through OnSSearchHero, so Drops is current only after OnSearchHeros fires.
 * Closing the session empties the free counts and the drops.
 */
using System.Collections.Generic;
using cfg;
using emperor.msg;
using packages.msg;
using searchhero.msg;
using UnityEngine;

public class HeroSearchMgr : Singleton<HeroSearchMgr>
{
	private Dictionary<int, int> mDicFreeTime;

	private List<DropDetail> _drops;

	private int _yuanBaoSearchTimes;

	private int _vipSearchTimes;

	private float _nextFreeLeftTime;

	/// <summary>
	/// Game time at which _nextFreeLeftTime arrived; the time left counts down from there.
	/// </summary>
	private float _nextFreeArrivedAt;

	/// <summary>
	/// The gem single search (id 3 of HeroSearchPanel's rows), the one the free timer is for.
	/// </summary>
	private const int BaoShiSearchId = 3;

	private int _yuanBao;

	public HeroSearchMgr()
	{
	}

	public int YuanBaoSearchTimes
	{
		get
		{
			return _yuanBaoSearchTimes;
		}
		protected set
		{
		}
	}

	public int VipSearchTimes
	{
		get
		{
			return _vipSearchTimes;
		}
		private set
		{
		}
	}

	public float NextFreeLeftTime
	{
		get
		{
			// The time left is the server's figure minus the seconds elapsed since it arrived,
			// floored at zero: 600 received at time 100 reads 450 at time 250 and 0 from time 700
			// on.
			return Mathf.Max(0, _nextFreeLeftTime - (Time.time - _nextFreeArrivedAt));
		}
		protected set
		{
		}
	}

	/// <summary>
	/// The gems the player holds, as the emperor messages tell.
	/// </summary>
	public int YuanBao
	{
		get { return _yuanBao; }
	}

	public List<DropDetail> Drops
	{
		get { return _drops; }
	}

	public int GetFreeTime(int id)
	{
		int value;
		// An id with no entry reads 0, the TryGetValue default.
		mDicFreeTime.TryGetValue(id, out value);
		return value;
	}

	public void Init()
	{
		mDicFreeTime = new Dictionary<int, int>();
		SSearchInfo.handler = OnSSearchInfo;
		SFreeSearchTimesChanged.handler = OnSFreeSearchTimesChanged;
		SSearchHero.handler = OnSSearchHero;
		SSearchTimeChanged.handler = OnYBSearchTimeChanged;
		SEmperorInfo.handler += msg => _yuanBao = msg.info.yuanbao;
		SEmperorUpdateYuanbao.handler = msg => _yuanBao = msg.yuanbao;
		OnlineEvent.OnCloseSession += OnCloseSession;
	}

	private void OnCloseSession()
	{
		mDicFreeTime.Clear();
		_drops = null;
	}

	private void OnSSearchInfo(SSearchInfo msg)
	{
		mDicFreeTime = msg.freeSearchTimes;
		_yuanBaoSearchTimes = msg.singleBaoshiSearchTimes;
		_vipSearchTimes = msg.singleVipSearchTimes;
		_nextFreeLeftTime = msg.freeBaoShiSearchTimeLeft;
		// Stamping the arrival time here is what lets NextFreeLeftTime count down without further
		// messages.
		_nextFreeArrivedAt = Time.time;
		if (HeroSearchEvent.OnYuanBaoSearchTimesChanged != null)
			HeroSearchEvent.OnYuanBaoSearchTimesChanged();
	}

	private void OnSFreeSearchTimesChanged(SFreeSearchTimesChanged msg)
	{
		// Only this one search id is touched; the others keep their counts.
		mDicFreeTime[msg.searchId] = msg.value;
		if (HeroSearchEvent.OnFreeTimeChanged != null)
			HeroSearchEvent.OnFreeTimeChanged(msg.searchId, msg.value);
	}

	private void OnSSearchHero(SSearchHero msg)
	{
		_drops = msg.drops;
		if (HeroSearchEvent.OnSearchHeros != null)
			HeroSearchEvent.OnSearchHeros();
	}

	/// <summary>
	/// The single baoshi search is free once its timer ran out.
	/// </summary>
	public void SearchHeros(int id, int num)
	{
		OnlineMgr.Ins.Send(new CSearchHero { searchId = id, num = num,
			isFreeBaoShiSearch = num == 1 && id == BaoShiSearchId && NextFreeLeftTime <= 0 });
	}

	private void OnYBSearchTimeChanged(SSearchTimeChanged msg)
	{
		_yuanBaoSearchTimes = msg.baoShiSearchTime;
		_vipSearchTimes = msg.vipSearchTime;
		if (HeroSearchEvent.OnYuanBaoSearchTimesChanged != null)
			HeroSearchEvent.OnYuanBaoSearchTimesChanged();
	}
}
