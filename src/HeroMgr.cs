/*
 * Keeps the player's heroes in a map by hero id, filled by the message handlers that Init assigns.
 * SAllHeroes replaces the whole map, SAddHero and SRemoveHero change one entry, and the exp and
 * skill messages edit the stored Hero in place, so every holder of that object sees the change.
 * Removals, skill upgrades and synthesis replies go on to HeroEvent hooks when set.
 */
global using HeroInfo = hero.msg.Hero;
using System.Collections.Generic;
using hero.msg;
using practice.msg;

/// <summary>
/// The player's heroes by id, as the server sends them, and the hero types already seen.
/// </summary>
public class HeroMgr : Singleton<HeroMgr>
{
    private readonly Dictionary<long, Hero> mHeros = new Dictionary<long, Hero>();
    private readonly HashSet<int> mReviewed = new HashSet<int>();

    public void Init()
    {
        SAllHeroes.handler = OnSAllHeroes;
        SAddHero.handler = OnSAddHero;
        SRemoveHero.handler = OnSRemoveHero;
        SReviewHero.handler = OnSReviewHero;
        SHeroExpChanged.handler = OnSHeroExpChanged;
        SUpgradeSkill.handler = OnSUpgradeSkill;
        SSynthesisHero.handler = OnSSynthesisHero;
    }

    public Hero GetHero(long heroId)
    {
        Hero hero;
        mHeros.TryGetValue(heroId, out hero);
        return hero;
    }

    public List<Hero> GetHeros()
    {
        // A new list on each call, so callers may change it without touching the map.
        return new List<Hero>(mHeros.Values);
    }

    public bool IsReviewed(int heroTypeId)
    {
        return mReviewed.Contains(heroTypeId);
    }

    /// <summary>
    /// Exp gained per hero id; the server's SHeroExpChanged sets the exact level and exp.
    /// </summary>
    public void AddExp(Dictionary<long, int> heroExp)
    {
        if (heroExp == null)
            return;
        // Ids that are not held are skipped; only exp grows here, and the level is left for the
        // server to set.
        foreach (KeyValuePair<long, int> pair in heroExp)
            if (mHeros.ContainsKey(pair.Key))
                mHeros[pair.Key].exp += pair.Value;
    }

    public void SynthesisHero(int heroTypeId)
    {
        // Only sends the request; the reply comes back through OnSSynthesisHero.
        OnlineMgr.Ins.Send(new CSynthesisHero { heroTypeId = heroTypeId });
    }

    private void OnSAllHeroes(SAllHeroes msg)
    {
        // Clearing first drops heroes that are missing from the full list; a repeated id keeps its
        // last entry.
        mHeros.Clear();
        foreach (Hero hero in msg.heroes)
            mHeros[hero.heroId] = hero;
    }

    private void OnSAddHero(SAddHero msg)
    {
        mHeros[msg.hero.heroId] = msg.hero;
    }

    private void OnSRemoveHero(SRemoveHero msg)
    {
        mHeros.Remove(msg.heroId);
        if (HeroEvent.onRemoveHero != null)
            HeroEvent.onRemoveHero(msg.heroId);
    }

    private void OnSReviewHero(SReviewHero msg)
    {
        // Only adds: repeated type ids are ignored, and this class never removes one.
        mReviewed.UnionWith(msg.heroes);
    }

    private void OnSHeroExpChanged(SHeroExpChanged msg)
    {
        Hero hero = GetHero(msg.heroId);
        hero.level = msg.level;
        hero.exp = msg.exp;
    }

    private void OnSUpgradeSkill(SUpgradeSkill msg)
    {
        List<int> skills = GetHero(msg.heroId).skills;
        // Writes the new id into the old id's slot, so the skill order stays the same.
        skills[skills.IndexOf(msg.oldSkillId)] = msg.newSkillId;
        if (HeroEvent.onHeroChanged != null)
            HeroEvent.onHeroChanged(GetHero(msg.heroId));
    }

    private void OnSSynthesisHero(SSynthesisHero msg)
    {
        if (HeroEvent.onSynthesisHero != null)
            HeroEvent.onSynthesisHero(msg.heroTypeId);
    }
}
