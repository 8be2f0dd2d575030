using Global;
using Utils;
using bag.field.msg;
using UnityEngine;
using hero.msg;
using practice.msg;

/// <summary>
/// Singleton that listens for practice results.
/// </summary>
public class HeroPracticeMgr : Singleton<HeroPracticeMgr>
{
    public HeroPracticeMgr()
    {
    }

    public void Init()
    {
    }

    private void OnPracticeSuccess(SPractice msg)
    {
    }
}
