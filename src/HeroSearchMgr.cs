using System.Collections.Generic;
using cfg;
using emperor.msg;
using packages.msg;
using searchhero.msg;
using UnityEngine;

/// <summary>
/// Recruitment state: free-time per search id, yuanbao and vip search counts, and the time left
/// until the next free search.
/// </summary>
public class HeroSearchMgr : Singleton<HeroSearchMgr>
{
	/// <summary>
	/// Maps search id to a free-time value.
	/// </summary>
	private Dictionary<int, int> mDicFreeTime;

	private List<DropDetail> _drops;

	private int _yuanBaoSearchTimes;

	private int _vipSearchTimes;

	private float _nextFreeLeftTime;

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
			return _nextFreeLeftTime;
		}
		protected set
		{
		}
	}

	public void Init()
	{
	}

	private void OnCloseSession()
	{
	}

	private void OnSSearchInfo(SSearchInfo msg)
	{
	}

	private void OnSFreeSearchTimesChanged(SFreeSearchTimesChanged msg)
	{
	}

	private void OnSSearchHero(SSearchHero msg)
	{
	}

	public void SearchHeros(int id, int num)
	{
	}

	private void OnYBSearchTimeChanged(SSearchTimeChanged msg)
	{
	}
}
