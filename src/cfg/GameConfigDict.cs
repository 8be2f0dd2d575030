/*
 * Turns each config table's row list into a lookup dictionary and gives some tables accessors on
 * it. Each GetDict hands its allList, a key selector and its Path to CfgDict.Build, which fills a
 * new dictionary in list order. Get methods read the static all dictionary with TryGetValue and
 * return null for a missing key; GetAll returns allList itself. Most tables key on id; EmperorCfg,
 * EquipmentUpgradeCfg and HeroExpCfg key on level, ItemsCfg on itemId, and GiftCfg on a string id.
 * all must be assigned before any Get is called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
/// <summary>
/// The lookup of a table keyed by key. As in the Load methods of Drops.cs, a key seen twice only
/// asserts (Unity logs and goes on): the later row replaces the earlier one, and allList keeps both.
/// </summary>
static class CfgDict
{
    /// <summary>
    /// Walks allList in order and stores each row under key(row); path only labels the assert
    /// message. An empty list gives an empty dictionary, while a null list throws
    /// NullReferenceException at the foreach.
    /// </summary>
    public static Dictionary<K, T> Build<K, T>(List<T> allList, Func<T, K> key, string path)
    {
        // A fresh dictionary on each call, so a rebuild after allList is replaced holds no rows of
        // the old list.
        Dictionary<K, T> all = new Dictionary<K, T>();
        foreach (T item in allList)
        {
            K k = key(item);
            // UnityEngine.Debug.Assert is compiled only with UNITY_ASSERTIONS, so without it
            // neither the ContainsKey check nor the message string is evaluated.
            Debug.Assert(!all.ContainsKey(k), "duplicated key detected: " + path + " >> " + k);
            // The indexer rather than Add, so a repeated key overwrites instead of throwing
            // ArgumentException: ids 5, 7, 5 give two entries, with 5 mapped to the third row. A
            // null key, possible only for a string key such as GiftCfg.id, still throws
            // ArgumentNullException.
            all[k] = item;
        }
        return all;
    }
}

public partial class DropItemCfg
{
    static Dictionary<int, DropItemCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    /// <summary>
    /// TryGetValue leaves item null for an absent key, so Get(99) with no row 99 returns null. all
    /// must be set first: on a null all this line throws NullReferenceException, as do the other
    /// Get methods except IntroductionCfg.Get.
    /// </summary>
    public static DropItemCfg Get(int id) { DropItemCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class DropItemDetailCfg
{
    static Dictionary<int, DropItemDetailCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class EmperorCfg
{
    /// <summary>
    /// Keyed by level rather than id, so two rows that share a level leave only the later one in
    /// the dictionary.
    /// </summary>
    static Dictionary<int, EmperorCfg> GetDict() { return CfgDict.Build(allList, r => r.level, Path); }
}

public partial class EquipmentCfg
{
    static Dictionary<int, EquipmentCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static EquipmentCfg Get(int id) { EquipmentCfg item; all.TryGetValue(id, out item); return item; }
    /// <summary>
    /// Returns the list itself, not a copy: adding to or sorting it changes allList, and with it
    /// what the next GetDict builds.
    /// </summary>
    public static List<EquipmentCfg> GetAll() { return allList; }
}

public partial class EquipmentUpgradeCfg
{
    static Dictionary<int, EquipmentUpgradeCfg> GetDict() { return CfgDict.Build(allList, r => r.level, Path); }
    /// <summary>
    /// Takes a level, matching the level key that GetDict uses for this table; a level with no row
    /// returns null.
    /// </summary>
    public static EquipmentUpgradeCfg Get(int level) { EquipmentUpgradeCfg item; all.TryGetValue(level, out item); return item; }
}

public partial class EverydaySaleCfg
{
    static Dictionary<int, EverydaySaleCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class ExchangeCfg
{
    static Dictionary<int, ExchangeCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class FestAwardCfg
{
    static Dictionary<int, FestAwardCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class FormationCfg
{
    static Dictionary<int, FormationCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static FormationCfg Get(int id) { FormationCfg item; all.TryGetValue(id, out item); return item; }
    public static List<FormationCfg> GetAll() { return allList; }
}

public partial class FunctionActivateCfg
{
    static Dictionary<int, FunctionActivateCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class GiftCfg
{
    /// <summary>
    /// The one string-keyed table here: the default string comparer is ordinal and case-sensitive,
    /// so keys differing only in case stay separate.
    /// </summary>
    static Dictionary<string, GiftCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class HeroCfg
{
    static Dictionary<int, HeroCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static HeroCfg Get(int id) { HeroCfg item; all.TryGetValue(id, out item); return item; }
    public static List<HeroCfg> GetAll() { return allList; }
}

public partial class HeroEvolveCfg
{
    static Dictionary<int, HeroEvolveCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class HeroExpCfg
{
    static Dictionary<int, HeroExpCfg> GetDict() { return CfgDict.Build(allList, r => r.level, Path); }
}

public partial class HeroLianXieCfg
{
    static Dictionary<int, HeroLianXieCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static HeroLianXieCfg Get(int id) { HeroLianXieCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class HeroModelCfg
{
    static Dictionary<int, HeroModelCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static HeroModelCfg Get(int id) { HeroModelCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class HoleCfg
{
    static Dictionary<int, HoleCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }

    /// <summary>null for an id that is not in the table.</summary>
    public static HoleCfg Get(int id) { HoleCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class IntroductionCfg
{
    static Dictionary<int, IntroductionCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }

    /// <summary>null for an id that is not in the table (or before the table loads).</summary>
    public static IntroductionCfg Get(int id) { IntroductionCfg item = null; if (all != null) all.TryGetValue(id, out item); return item; }
}

public partial class ItemsCfg
{
    /// <summary>
    /// Keyed by itemId, so the id passed to Get below must be an itemId value.
    /// </summary>
    static Dictionary<int, ItemsCfg> GetDict() { return CfgDict.Build(allList, r => r.itemId, Path); }
    public static ItemsCfg Get(int id) { ItemsCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class JJCRankCfg
{
    static Dictionary<int, JJCRankCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class JunTuanFuliCfg
{
    static Dictionary<int, JunTuanFuliCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    /// <summary>
    /// This table offers GetAll but no Get; callers walk allList in its stored order.
    /// </summary>
    public static List<JunTuanFuliCfg> GetAll() { return allList; }
}

public partial class JunTuanUpgradeCfg
{
    static Dictionary<int, JunTuanUpgradeCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class LoginAwardCfg
{
    static Dictionary<int, LoginAwardCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class LuckyDropCfg
{
    static Dictionary<int, LuckyDropCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class MainHeroSkillCfg
{
    static Dictionary<int, MainHeroSkillCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }

    /// <summary>null for an id that is not in the table.</summary>
    public static MainHeroSkillCfg Get(int id) { MainHeroSkillCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class MilitaryCfg
{
    static Dictionary<int, MilitaryCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static MilitaryCfg Get(int id) { MilitaryCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class MineCfg
{
    static Dictionary<int, MineCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class MineralCfg
{
    static Dictionary<int, MineralCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class MineralMapCfg
{
    static Dictionary<int, MineralMapCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class MonarchActivitySkillNotFightCfg
{
    /// <summary>
    /// This table and MonarchPassivitySkillNotFightCfg fill separate dictionaries, so one id may
    /// appear in both without colliding.
    /// </summary>
    static Dictionary<int, MonarchActivitySkillNotFightCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static MonarchActivitySkillNotFightCfg Get(int id) { MonarchActivitySkillNotFightCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class MonarchPassivitySkillNotFightCfg
{
    static Dictionary<int, MonarchPassivitySkillNotFightCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
    public static MonarchPassivitySkillNotFightCfg Get(int id) { MonarchPassivitySkillNotFightCfg item; all.TryGetValue(id, out item); return item; }
}

public partial class MonarchSkillResetCfg
{
    /// <summary>
    /// This table and each one below it declare only GetDict, keyed by id, with no Get or GetAll.
    /// </summary>
    static Dictionary<int, MonarchSkillResetCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class MonsterCfg
{
    static Dictionary<int, MonsterCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class Name1Cfg
{
    static Dictionary<int, Name1Cfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class Name2Cfg
{
    static Dictionary<int, Name2Cfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class Name3Cfg
{
    static Dictionary<int, Name3Cfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class NotificationCfg
{
    static Dictionary<int, NotificationCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class NpcCfg
{
    static Dictionary<int, NpcCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class OnlineRewardCfg
{
    static Dictionary<int, OnlineRewardCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class PassiveSkillCfg
{
    static Dictionary<int, PassiveSkillCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}

public partial class PeriodActivityCfg
{
    static Dictionary<int, PeriodActivityCfg> GetDict() { return CfgDict.Build(allList, r => r.id, Path); }
}
}
