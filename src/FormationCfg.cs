using System.Collections.Generic;

namespace cfg
{
/// <summary>
/// The rows of the forms, for the form panel's grid and its texts.
/// </summary>
public partial class FormationCfg
{
    public static FormationCfg Get(int id) { FormationCfg item; all.TryGetValue(id, out item); return item; }
    public static List<FormationCfg> GetAll() { return allList; }
}

/// <summary>
/// The bonds (jiban) of the heroes, for the formation panel.
/// </summary>
public partial class HeroLianXieCfg
{
    public static HeroLianXieCfg Get(int id) { HeroLianXieCfg item; all.TryGetValue(id, out item); return item; }
}
}
