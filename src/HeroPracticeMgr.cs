/*
 * Forwards every SPractice reply to HeroPracticeEvent.OnPracticeSuccess, so panels can subscribe
 * to it; Init must run first.
 */
using Global;
using static Utils;
using UnityEngine;
using hero.msg;
using practice.msg;

public class HeroPracticeMgr : Singleton<HeroPracticeMgr>
{
    public HeroPracticeMgr()
    {
    }

    public void Init()
    {
        SPractice.handler = OnPracticeSuccess;
    }

    private void OnPracticeSuccess(SPractice msg)
    {
        if (HeroPracticeEvent.OnPracticeSuccess != null)
            HeroPracticeEvent.OnPracticeSuccess(msg);
    }
}
