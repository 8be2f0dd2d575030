/*
 * Declares the game's configuration table rows and the named integer codes that go with them. Each
 * table class pairs a Path string, always "cfg." plus the class name plus ".oc", with a static
 * allList and a static Dictionary named all. Its static Load casts the result of
 * Share.Misc.unmarsh_array(Path, bytes) to a list of that class and then assigns all from GetDict,
 * so Load must run before anything reads those statics, which start as null. Each row is built by
 * a constructor that passes the new object to oc.unmarsh_1_6, or to the base SkillCfg constructor
 * for the two skill tables. Small classes without Path or Load, such as FixDrop and HeroPosition,
 * appear here only as element types of List fields in rows.
 */
using System.Collections.Generic;

namespace cfg
{
public partial class DropItemCfg
{
    /// <summary>
    /// Load passes Path to unmarsh_array together with the raw bytes. A const string is copied into
    /// every compiled caller, so changing the value also means rebuilding any assembly that uses
    /// it.
    /// </summary>
    public const string Path = "cfg.DropItemCfg.oc";
    /// <summary>
    /// This field is static, so one list is shared by every DropItemCfg and every caller. It stays
    /// null until Load runs, and each later Load replaces it rather than appending to it.
    /// </summary>
    static List<DropItemCfg> allList;
    public int id;
    public int dropNum;
    /// <summary>
    /// fixDrops and detailIds have no initializer, so each holds null unless the constructor's
    /// unmarsh_1_6 call assigns it. Code that reads a row should not assume it gets an empty list.
    /// </summary>
    public List<FixDrop> fixDrops;
    public bool ifDropRandomCard;
    public int randomCardColor;
    public bool relation;
    public List<DropDetailInfo> detailIds;
    /// <summary>
    /// Builds one row by handing the new, not yet returned instance to oc.unmarsh_1_6. No field in
    /// the class has an initializer, so any field that call leaves unset stays 0, false or null.
    /// </summary>
    public DropItemCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        /// <summary>
        /// This dictionary is null until Load sets it. A lookup through it before then throws a
        /// NullReferenceException.
        /// </summary>
        static Dictionary<int, DropItemCfg> all = null;
    /// <summary>
    /// The order matters: allList is assigned first and all second, so GetDict runs after the new
    /// list is in place. Calling Load again swaps in both fresh collections, while references taken
    /// earlier still point at the old ones.
    /// </summary>
    public static void Load(byte[] bytes)
    {
        // The explicit cast throws InvalidCastException if unmarsh_array returns an object that is
        // not a List<DropItemCfg>. A null return passes the cast and leaves allList null.
        allList = (List<DropItemCfg>)Share.Misc.unmarsh_array(DropItemCfg.Path, bytes);
        // If GetDict throws, allList already holds the new rows while all keeps its previous
        // value, so the two statics can disagree.
        all = GetDict();
	}

}

public partial class DropItemDetailCfg
{
    /// <summary>
    /// Uses the same load pattern as DropItemCfg: Load reads the bytes under this Path into allList
    /// and then sets all from GetDict.
    /// </summary>
    public const string Path = "cfg.DropItemDetailCfg.oc";
    static List<DropItemDetailCfg> allList;
    public int id;
    /// <summary>
    /// subItems has no initializer, so it is null unless set during construction.
    /// </summary>
    public List<DropInfo> subItems;
    public DropItemDetailCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, DropItemDetailCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<DropItemDetailCfg>)Share.Misc.unmarsh_array(DropItemDetailCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Integer codes 0 to 18 with no constant for 4, so a value of 4 matches none of these names. For
/// example, 7 reads as RandomHero and 13 as RandomEquip. Each value is a const and is compiled into
/// its callers, so renumbering requires rebuilding every user.
/// </summary>
public sealed class DropType
{
    public const int Money = 0;
    public const int Food = 1;
    public const int Yuanbao = 2;
    public const int Hero = 3;
    public const int Item = 5;
    public const int Exp = 6;
    public const int RandomHero = 7;
    public const int Equip = 8;
    public const int Reputation = 9;
    public const int NaiLi = 10;
    public const int HunLi = 11;
    public const int Random5StarHero = 12;
    public const int RandomEquip = 13;
    public const int RandomHeroFrag = 14;
    public const int RandomItem = 15;
    public const int WuZi = 16;
    public const int GongJi = 17;
    public const int Yueli = 18;
}

public partial class EmperorCfg
{
    /// <summary>
    /// Every field in these rows is an int. Values are stored exactly as unmarshalled, with no
    /// range checks in this class.
    /// </summary>
    public const string Path = "cfg.EmperorCfg.oc";
    static List<EmperorCfg> allList;
    public int level;
    public int exp;
    public int heroesLimit;
    public int foodLimit;
    public int increaseFood;
    public int buyMoneyBase;
    public EmperorCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, EmperorCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<EmperorCfg>)Share.Misc.unmarsh_array(EmperorCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class EquipmentCfg
{
    /// <summary>
    /// The Path and statics follow the shared pattern. Rows mix ints, doubles, strings and nested
    /// SkillEffectParams objects.
    /// </summary>
    public const string Path = "cfg.EquipmentCfg.oc";
    static List<EquipmentCfg> allList;
    public int id;
    public string name;
    public string atlas;
    public string picPath;
    public int type;
    public int quality;
    public int initLevel;
    public int maxLevel;
    public int baseBingli;
    public int baseWuli;
    public int baseZhili;
    /// <summary>
    /// The extra values are double while the matching base values are int. Adding an int to a
    /// double promotes the int: 10 + 2.5 gives the double 12.5, and casting that back to int
    /// truncates it to 12.
    /// </summary>
    public double extraBingli;
    public double extraWuli;
    public double extraZhili;
    /// <summary>
    /// extraEffect and specialAttribute are object references, so each is null unless set during
    /// construction.
    /// </summary>
    public SkillEffectParams extraEffect;
    public int extraEffectBingzhong;
    public string extraAttributeDesc;
    public int specialAttributeNeedHero;
    public SkillEffectParams specialAttribute;
    public string specialAttributeDesc;
    public int synthesisItemId;
    public int synthesisItemNum;
    public int upgradeItemId;
    public int breakItemId;
    public int upgradeExpPerItem;
    public int dropFrom;
    public int priceType;
    public int price;
    public string desc;
    public EquipmentCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, EquipmentCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<EquipmentCfg>)Share.Misc.unmarsh_array(EquipmentCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Five codes, 0 to 4, with no gaps. Because they are plain ints, they can be compared by order:
/// Purple (3) &gt;= Blue (2) is true.
/// </summary>
public sealed class EquipmentQuality
{
    public const int White = 0;
    public const int Green = 1;
    public const int Blue = 2;
    public const int Purple = 3;
    public const int Orange = 4;
}

/// <summary>
/// Four codes, 0 to 3, with no gaps.
/// </summary>
public sealed class EquipmentType
{
    public const int Weapon = 0;
    public const int Book = 1;
    public const int BingFu = 2;
    public const int Ride = 3;
}

public partial class EquipmentUpgradeCfg
{
    public const string Path = "cfg.EquipmentUpgradeCfg.oc";
    static List<EquipmentUpgradeCfg> allList;
    public int level;
    /// <summary>
    /// Each level row holds four List&lt;int&gt; fields, so a value is found by level row first and
    /// list index second. An index at or past a list's Count throws ArgumentOutOfRangeException.
    /// </summary>
    public List<int> exp;
    public List<int> breakItem;
    public List<int> soldPrice;
    public List<int> upgradeMoneyPerItem;
    public EquipmentUpgradeCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, EquipmentUpgradeCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<EquipmentUpgradeCfg>)Share.Misc.unmarsh_array(EquipmentUpgradeCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class EverydaySaleCfg
{
    public const string Path = "cfg.EverydaySaleCfg.oc";
    static List<EverydaySaleCfg> allList;
    public int id;
    public int price;
    public int dropId;
    /// <summary>
    /// dateStr is held as an int, not a string, so it compares and sorts as a number.
    /// </summary>
    public int dateStr;
    public EverydaySaleCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, EverydaySaleCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<EverydaySaleCfg>)Share.Misc.unmarsh_array(EverydaySaleCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class ExchangeCfg
{
    public const string Path = "cfg.ExchangeCfg.oc";
    static List<ExchangeCfg> allList;
    public int id;
    public int reputation;
    public int dropId;
    public string desc;
    /// <summary>
    /// dailyExchangeTime and totalExchangeTime are two independent ints, and nothing in this class
    /// relates one to the other.
    /// </summary>
    public int dailyExchangeTime;
    public int totalExchangeTime;
    public ExchangeCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, ExchangeCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<ExchangeCfg>)Share.Misc.unmarsh_array(ExchangeCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Two codes, 0 and 1.
/// </summary>
public sealed class ExchangeHunLiType
{
    public const int Normal = 0;
    public const int Activity = 1;
}

public partial class FestAwardCfg
{
    public const string Path = "cfg.FestAwardCfg.oc";
    static List<FestAwardCfg> allList;
    public int id;
    /// <summary>
    /// date is a string here, unlike the int dateStr in EverydaySaleCfg, so it compares as text
    /// rather than as a number.
    /// </summary>
    public string date;
    public string name;
    public string desc;
    public int dropId;
    public FestAwardCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, FestAwardCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<FestAwardCfg>)Share.Misc.unmarsh_array(FestAwardCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Holds a dropType, id and value, and has no Path or Load. In this file it appears as the element
/// type of DropItemCfg.fixDrops, so instances arise as parts of a DropItemCfg row.
/// </summary>
public class FixDrop
{
    public int dropType;
    public int id;
    public int value;
    public FixDrop(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

}

public partial class FormationCfg
{
    public const string Path = "cfg.FormationCfg.oc";
    static List<FormationCfg> allList;
    public int id;
    public string name;
    public int level;
    public int flag;
    /// <summary>
    /// nextId is a plain int. Nothing in this class checks that it names an existing row, so any
    /// walk from row to row through the dictionary must handle a missing key.
    /// </summary>
    public int nextId;
    /// <summary>
    /// positions and effects hold the nested HeroPosition and FormationEffectParams records. Both
    /// are null unless set during construction.
    /// </summary>
    public List<HeroPosition> positions;
    public string desc;
    public string effectsDesc;
    public List<FormationEffectParams> effects;
    public int upgradeItemId;
    public int exp;
    public int activateItemExp;
    public int upgradeItemExp;
    public int moneyPerItem;
    public int openLevel;
    public string atlas;
    public string sprite;
    public FormationCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, FormationCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<FormationCfg>)Share.Misc.unmarsh_array(FormationCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Holds an id plus a List&lt;int&gt; of arguments and serves as the element type of
/// FormationCfg.effects. args is null unless set during construction.
/// </summary>
public class FormationEffectParams
{
    public int id;
    public List<int> args;
    public FormationEffectParams(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

}

public partial class FunctionActivateCfg
{
    public const string Path = "cfg.FunctionActivateCfg.oc";
    static List<FunctionActivateCfg> allList;
    public int id;
    public int type;
    public int level;
    public int dropId;
    public string atlas;
    public string sprite;
    public string caption;
    public string content;
    public string hint;
    /// <summary>
    /// dialogs is a List&lt;int&gt; with no initializer. The same shape appears in
    /// IntroductionCfg.dialogs.
    /// </summary>
    public List<int> dialogs;
    public FunctionActivateCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, FunctionActivateCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<FunctionActivateCfg>)Share.Misc.unmarsh_array(FunctionActivateCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Thirteen codes, 0 to 12, with no gaps.
/// </summary>
public sealed class FunctionType
{
    public const int HeroNum = 0;
    public const int AutoBattle = 1;
    public const int Sweep = 2;
    public const int Form = 3;
    public const int Trial = 4;
    public const int Exchange = 5;
    public const int Tianti = 6;
    public const int Biwu = 7;
    public const int Zhuanji = 8;
    public const int JuntuanJoin = 9;
    public const int LuckyDrop = 10;
    public const int Mine = 11;
    public const int YaoQianShu = 12;
}

public partial class GiftCfg
{
    public const string Path = "cfg.GiftCfg.oc";
    static List<GiftCfg> allList;
    /// <summary>
    /// This is the only row class in this file whose id is a string, and its dictionary below uses
    /// string keys as well.
    /// </summary>
    public string id;
    public GiftCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        /// <summary>
        /// Like the int-keyed dictionaries, this one is null until Load assigns it.
        /// </summary>
        static Dictionary<string, GiftCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<GiftCfg>)Share.Misc.unmarsh_array(GiftCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Four codes, 0 to 3.
/// </summary>
public sealed class HeroCareer
{
    public const int TongShuai = 0;
    public const int WuJiang = 1;
    public const int ZhiJiang = 2;
    public const int Material = 3;
}

public partial class HeroCfg
{
    /// <summary>
    /// This is the widest row in the file. It uses the same single-call constructor and Load
    /// sequence as the smaller tables.
    /// </summary>
    public const string Path = "cfg.HeroCfg.oc";
    static List<HeroCfg> allList;
    public int id;
    public string name;
    public string desc;
    public int quality;
    public int type;
    public int biaoshi;
    public int modelId;
    public int career;
    public string typedesc;
    public bool gender;
    public int updateExp;
    /// <summary>
    /// practiceMoneyFactor is a double. Multiplying it with an int promotes the int, so a later
    /// cast to int truncates the result toward zero: 3 * 1.5 gives 4.5, which becomes 4.
    /// </summary>
    public double practiceMoneyFactor;
    public int initLevel;
    public bool canImprove;
    public int bingZhongCfgId;
    public List<int> skills;
    public int basePrice;
    public int initBingli;
    public int initWuli;
    public int initZhili;
    /// <summary>
    /// Each element is a HeroPropertyChange of three doubles. The list is null unless set during
    /// construction.
    /// </summary>
    public List<HeroPropertyChange> propertyIncrease;
    public int skillVoiceId;
    public int retreatVoiceId;
    public int backupVoiceId;
    public List<int> lianXieIds;
    public int heroFragId;
    public int heroFragNeedAmount;
    public int baseHunli;
    public int dropFrom;
    public bool isInAlbum;
    /// <summary>
    /// The bool flags from here down default to false, so a flag that construction never sets
    /// behaves as false.
    /// </summary>
    public bool canSell;
    public bool canBeEat;
    public bool hasSkill;
    public bool canEquip;
    public bool canEvolve;
    public bool hasJiban;
    public bool canUpgrade;
    public bool canXiuLian;
    public bool canBeEatForXiuLian;
    public List<int> evolveCost;
    public List<int> xiuLianAddons;
    public List<int> breakAddons;
    public int xiuLianExp;
    public int priceType;
    public int price;
    public HeroCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, HeroCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<HeroCfg>)Share.Misc.unmarsh_array(HeroCfg.Path, bytes);
        all = GetDict();
	}
}

/// <summary>
/// Six codes, 0 to 5.
/// </summary>
public sealed class HeroColor
{
    public const int Bai = 0;
    public const int Hei = 1;
    public const int Tong = 2;
    public const int Yin = 3;
    public const int Jin = 4;
    public const int ZiJin = 5;
}

public partial class HeroEvolveCfg
{
    public const string Path = "cfg.HeroEvolveCfg.oc";
    static List<HeroEvolveCfg> allList;
    public int id;
    /// <summary>
    /// HeroCfg also declares an evolveCost list. The two are separate fields that belong to
    /// separate tables and are loaded from separate Paths.
    /// </summary>
    public List<int> evolveCost;
    public HeroEvolveCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, HeroEvolveCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<HeroEvolveCfg>)Share.Misc.unmarsh_array(HeroEvolveCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class HeroExpCfg
{
    public const string Path = "cfg.HeroExpCfg.oc";
    static List<HeroExpCfg> allList;
    public int level;
    /// <summary>
    /// exp, provideExp and levelUpExpCardCost are lists inside one level row, while
    /// levelUpMoneyCost is a single int per level.
    /// </summary>
    public List<int> exp;
    public List<int> provideExp;
    public int levelUpMoneyCost;
    public List<int> levelUpExpCardCost;
    public HeroExpCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, HeroExpCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<HeroExpCfg>)Share.Misc.unmarsh_array(HeroExpCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class HeroLianXieCfg
{
    public const string Path = "cfg.HeroLianXieCfg.oc";
    static List<HeroLianXieCfg> allList;
    public int id;
    public string name;
    /// <summary>
    /// heroTypeIds is a List&lt;int&gt; and effects is a List&lt;SkillEffectParams&gt;. Nothing in
    /// this class ties their lengths together.
    /// </summary>
    public List<int> heroTypeIds;
    public List<SkillEffectParams> effects;
    public string desc;
    public string effect;
    public HeroLianXieCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, HeroLianXieCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<HeroLianXieCfg>)Share.Misc.unmarsh_array(HeroLianXieCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class HeroModelCfg
{
    public const string Path = "cfg.HeroModelCfg.oc";
    static List<HeroModelCfg> allList;
    public int id;
    public string card;
    public string headAtlas;
    public string headSprite;
    public string model;
    public string background;
    /// <summary>
    /// isCardFaceLeft is false whenever construction leaves it unset.
    /// </summary>
    public bool isCardFaceLeft;
    public HeroModelCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, HeroModelCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<HeroModelCfg>)Share.Misc.unmarsh_array(HeroModelCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Holds two coordinate pairs, x/y and uix/uiy, all double, plus an int index. In this file it is
/// the element type of FormationCfg.positions.
/// </summary>
public class HeroPosition
{
    public int index;
    public double x;
    public double y;
    public double uix;
    public double uiy;
    public HeroPosition(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

}

/// <summary>
/// Holds three double values and serves as the element type of HeroCfg.propertyIncrease.
/// </summary>
public class HeroPropertyChange
{
    public double bingliChange;
    public double wuliChange;
    public double zhiliChange;
    public HeroPropertyChange(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

}

/// <summary>
/// Four codes, 0 to 3.
/// </summary>
public sealed class HeroType
{
    public const int Normal = 0;
    public const int Money = 1;
    public const int Exp = 2;
    public const int XiuLianCard = 3;
}

/// <summary>
/// Five codes, 0 to 4. None is 0, so an int left at its default reads as None.
/// </summary>
public sealed class HoleArrowOrien
{
    public const int None = 0;
    public const int Up = 1;
    public const int Down = 2;
    public const int Left = 3;
    public const int Right = 4;
}

public partial class HoleCfg
{
    public const string Path = "cfg.HoleCfg.oc";
    static List<HoleCfg> allList;
    public int id;
    /// <summary>
    /// The rectangle and arrow fields are all plain ints, with no bounds or sign checks in this
    /// class.
    /// </summary>
    public int x;
    public int y;
    public int width;
    public int height;
    public int arrowOrien;
    public int arrowDis;
    public int arrowLoopDis;
    public int dock;
    public int moveMainPanelToX;
    public HoleCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, HoleCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<HoleCfg>)Share.Misc.unmarsh_array(HoleCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Nine codes, 0 to 8, where 0 is None, so an unset int reads as None. Codes 5 to 8 combine two
/// directions; for example, 6 is LeftDown.
/// </summary>
public sealed class HoleDock
{
    public const int None = 0;
    public const int Up = 1;
    public const int Down = 2;
    public const int Left = 3;
    public const int Right = 4;
    public const int LeftUp = 5;
    public const int LeftDown = 6;
    public const int RightUp = 7;
    public const int RightDown = 8;
}

public partial class IntroductionCfg
{
    public const string Path = "cfg.IntroductionCfg.oc";
    static List<IntroductionCfg> allList;
    public int id;
    public int type;
    public int dropId;
    /// <summary>
    /// dialogs is a List&lt;int&gt;, null unless set during construction.
    /// </summary>
    public List<int> dialogs;
    public IntroductionCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, IntroductionCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<IntroductionCfg>)Share.Misc.unmarsh_array(IntroductionCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Eighteen codes, 0 to 17, with no gaps.
/// </summary>
public sealed class IntroductionType
{
    public const int Battle = 0;
    public const int Search = 1;
    public const int Formation = 2;
    public const int Stage = 3;
    public const int Upgrade = 4;
    public const int Award = 5;
    public const int OpenHeroChapter = 6;
    public const int EvolveHero = 7;
    public const int OpenJiBan = 8;
    public const int GetEquip = 9;
    public const int XiuLian = 10;
    public const int JiaSu = 11;
    public const int TuoGuan = 12;
    public const int DaylyTask = 13;
    public const int LoginGift = 14;
    public const int FormationAgain = 15;
    public const int UpgradeAgain = 16;
    public const int FinalBattle = 17;
}

/// <summary>
/// Six codes, 0 to 5.
/// </summary>
public sealed class ItemType
{
    public const int Normal = 0;
    public const int EuipFrag = 1;
    public const int FormFrag = 2;
    public const int HeroFrag = 3;
    public const int PointHero = 4;
    public const int MiJi = 5;
}

/// <summary>
/// Eleven codes, 0 to 10, with None at 0.
/// </summary>
public sealed class ItemUsage
{
    public const int None = 0;
    public const int HeroSearch = 1;
    public const int Skill = 2;
    public const int Form = 3;
    public const int EquipUpgrade = 4;
    public const int EquipCompose = 5;
    public const int EquipDrop = 6;
    public const int HeroCompose = 7;
    public const int Gift = 8;
    public const int PointHero = 9;
    public const int MiJi = 10;
}

public partial class ItemsCfg
{
    public const string Path = "cfg.ItemsCfg.oc";
    static List<ItemsCfg> allList;
    /// <summary>
    /// The first field here is itemId rather than id. Unlike most rows, this class has no field
    /// named id.
    /// </summary>
    public int itemId;
    public string name;
    public int type;
    public int usage;
    public string iconAtlas;
    public string iconSprite;
    public string description;
    public int priceType;
    public int price;
    public int max;
    public int dropFrom;
    public int dropIdAfterUse;
    public ItemsCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, ItemsCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<ItemsCfg>)Share.Misc.unmarsh_array(ItemsCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class JJCRankCfg
{
    public const string Path = "cfg.JJCRankCfg.oc";
    static List<JJCRankCfg> allList;
    public int id;
    /// <summary>
    /// startRank and endRank are two ints per row. This class does not check their order or whether
    /// rows overlap.
    /// </summary>
    public int startRank;
    public int endRank;
    public int dropId;
    public int reputation;
    public int money;
    public int yuanbao;
    public JJCRankCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, JJCRankCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<JJCRankCfg>)Share.Misc.unmarsh_array(JJCRankCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Holds two ints, currency and num, and serves as the element type of JunTuanFuliCfg.consume.
/// </summary>
public class JunTuanConsume
{
    public int currency;
    public int num;
    public JunTuanConsume(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

}

/// <summary>
/// Three codes, 0 to 2.
/// </summary>
public sealed class JunTuanConsumeType
{
    public const int Money = 0;
    public const int YuanBao = 1;
    public const int JunTuanMaterial = 2;
}

/// <summary>
/// Holds an effectId plus a List&lt;int&gt; of parameters and serves as the element type of
/// JunTuanUpgradeCfg.effects.
/// </summary>
public class JunTuanEffect
{
    public int effectId;
    public List<int> effectParams;
    public JunTuanEffect(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

}

public partial class JunTuanFuliCfg
{
    public const string Path = "cfg.JunTuanFuliCfg.oc";
    static List<JunTuanFuliCfg> allList;
    public int id;
    public string name;
    public int type;
    public int limit;
    /// <summary>
    /// consume is a List&lt;JunTuanConsume&gt;, null unless set during construction.
    /// </summary>
    public List<JunTuanConsume> consume;
    public int coolDown;
    public int dropJunliang;
    public int dropJingtie;
    public int juntuanMaterial;
    public JunTuanFuliCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, JunTuanFuliCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<JunTuanFuliCfg>)Share.Misc.unmarsh_array(JunTuanFuliCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Two codes, 0 and 1.
/// </summary>
public sealed class JunTuanFuliType
{
    public const int Farm = 0;
    public const int JingTie = 1;
}

public partial class JunTuanUpgradeCfg
{
    public const string Path = "cfg.JunTuanUpgradeCfg.oc";
    static List<JunTuanUpgradeCfg> allList;
    public int id;
    public string name;
    public int type;
    public int level;
    /// <summary>
    /// nextId is a plain int, as in FormationCfg, and nothing here checks that it names an existing
    /// row.
    /// </summary>
    public int nextId;
    public int exp;
    public string desc;
    public string effectDesc;
    public string iconPath;
    public string titlePath;
    public List<JunTuanEffect> effects;
    public List<int> extraEffects;
    public JunTuanUpgradeCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, JunTuanUpgradeCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<JunTuanUpgradeCfg>)Share.Misc.unmarsh_array(JunTuanUpgradeCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Six codes, 0 to 5.
/// </summary>
public sealed class JunTuanUpgradeType
{
    public const int YingZhang = 0;
    public const int DiaoXiang = 1;
    public const int ZhanYuan = 2;
    public const int FangYuan = 3;
    public const int MaJiu = 4;
    public const int CangKu = 5;
}

public partial class LoginAwardCfg
{
    public const string Path = "cfg.LoginAwardCfg.oc";
    static List<LoginAwardCfg> allList;
    public int id;
    public int dropId;
    /// <summary>
    /// This lowercase path is an instance string, separate from the const Path above. C# names are
    /// case-sensitive, so the two coexist.
    /// </summary>
    public string path;
    public LoginAwardCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, LoginAwardCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<LoginAwardCfg>)Share.Misc.unmarsh_array(LoginAwardCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class LuckyDropCfg
{
    public const string Path = "cfg.LuckyDropCfg.oc";
    static List<LuckyDropCfg> allList;
    public int id;
    public int level;
    public int itemId;
    public int yuanbao;
    public int freeNum;
    /// <summary>
    /// items is a List&lt;LuckyDropItem&gt;, null unless set during construction.
    /// </summary>
    public List<LuckyDropItem> items;
    public LuckyDropCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, LuckyDropCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<LuckyDropCfg>)Share.Misc.unmarsh_array(LuckyDropCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Holds two ints, dropId and prob, and serves as the element type of LuckyDropCfg.items.
/// </summary>
public class LuckyDropItem
{
    public int dropId;
    public int prob;
    public LuckyDropItem(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

}

/// <summary>
/// Eleven codes, 0 to 10, numbered differently from DropType even where the names match. Money is 0
/// in both, but Yuanbao is 1 here and 2 in DropType, so a value from one set must not be read
/// through the other.
/// </summary>
public sealed class LuckyDropItemType
{
    public const int Money = 0;
    public const int Yuanbao = 1;
    public const int Reputation = 2;
    public const int HunLi = 3;
    public const int Item = 4;
    public const int Hero = 5;
    public const int Equip = 6;
    public const int RandomHero = 7;
    public const int RandomEquip = 8;
    public const int RandomHeroFrag = 9;
    public const int RandomItem = 10;
}

public partial class MainHeroSkillCfg : SkillCfg
{
    /// <summary>
    /// This class declares its own Path, allList and all alongside the fields it inherits from
    /// SkillCfg.
    /// </summary>
    public const string Path = "cfg.MainHeroSkillCfg.oc";
    static List<MainHeroSkillCfg> allList;
    public int targetSelect;
    public int targetBingZhong;
    /// <summary>
    /// The constructor body is empty, so targetSelect and targetBingZhong get values only if the
    /// base(oc) call sets them. Otherwise they stay 0.
    /// </summary>
    public MainHeroSkillCfg(Share.Octets oc) : base(oc) { }
        /// <summary>
        /// This dictionary is null until Load, as in every other table class.
        /// </summary>
        static Dictionary<int, MainHeroSkillCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MainHeroSkillCfg>)Share.Misc.unmarsh_array(MainHeroSkillCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class MilitaryCfg
{
    public const string Path = "cfg.MilitaryCfg.oc";
    static List<MilitaryCfg> allList;
    public int id;
    public string name;
    /// <summary>
    /// Every field except name is an int, stored as read with no range checks here.
    /// </summary>
    public int toNextLevelExp;
    public int dropId;
    public int armHarm;
    public int forceHarm;
    public int intelHarm;
    public MilitaryCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MilitaryCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MilitaryCfg>)Share.Misc.unmarsh_array(MilitaryCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class MineCfg
{
    public const string Path = "cfg.MineCfg.oc";
    static List<MineCfg> allList;
    public int id;
    public int type;
    public string name;
    public string res;
    /// <summary>
    /// duration, efficiency, baseEfficiency and robRatio are ints, so any ratio a caller computes
    /// from them uses integer division unless one side is converted first: 7 / 2 gives 3.
    /// </summary>
    public int duration;
    public int efficiency;
    public int baseEfficiency;
    public int robRatio;
    public MineCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MineCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MineCfg>)Share.Misc.unmarsh_array(MineCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Two codes, 0 and 1.
/// </summary>
public sealed class MineType
{
    public const int Money = 0;
    public const int Hunli = 1;
}

public partial class MineralCfg
{
    public const string Path = "cfg.MineralCfg.oc";
    static List<MineralCfg> allList;
    public int id;
    public string name;
    /// <summary>
    /// type is an int in this class, while MineralMapCfg declares type as a string.
    /// </summary>
    public int type;
    public int num;
    public int time;
    public string resPath;
    public int monsterId;
    public int cost;
    public MineralCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MineralCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MineralCfg>)Share.Misc.unmarsh_array(MineralCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class MineralMapCfg
{
    public const string Path = "cfg.MineralMapCfg.oc";
    static List<MineralMapCfg> allList;
    public int id;
    public string name;
    public string resPath;
    public int level;
    /// <summary>
    /// type is a string here, so it compares as text, unlike the int type fields elsewhere in the
    /// file.
    /// </summary>
    public string type;
    public int explore;
    public int rob;
    public MineralMapCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MineralMapCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MineralMapCfg>)Share.Misc.unmarsh_array(MineralMapCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Three codes, 0 to 2. Money is 1 here but 0 in MineType, so values from the two sets are not
/// interchangeable.
/// </summary>
public sealed class MineralType
{
    public const int Food = 0;
    public const int Money = 1;
    public const int YuanBao = 2;
}

public partial class MonarchActivitySkillNotFightCfg
{
    public const string Path = "cfg.MonarchActivitySkillNotFightCfg.oc";
    static List<MonarchActivitySkillNotFightCfg> allList;
    public int id;
    public string name;
    public int type;
    public string iconAtlas;
    public string iconName;
    public int level;
    /// <summary>
    /// nextSkillId is a plain int, and nothing here checks that it names an existing row.
    /// </summary>
    public int nextSkillId;
    public string desc;
    public int needMonarchLevel;
    public int needExp;
    public int TiShengZhanLi;
    public int AttackNumber;
    public int cd;
    /// <summary>
    /// AttackTarget is a string, while the fields around it are ints.
    /// </summary>
    public string AttackTarget;
    public int running;
    public int TargetBuff;
    public List<int> skillParams;
    public MonarchActivitySkillNotFightCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MonarchActivitySkillNotFightCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MonarchActivitySkillNotFightCfg>)Share.Misc.unmarsh_array(MonarchActivitySkillNotFightCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Twenty-one codes, 0 to 20, with no gaps.
/// </summary>
public sealed class MonarchOutSideBattleSkillType
{
    public const int JiJiang = 0;
    public const int RenZheng = 1;
    public const int Fuhao = 2;
    public const int Lucky = 3;
    public const int Fengshou = 4;
    public const int ShenMou = 5;
    public const int YuanLu = 6;
    public const int GuWu = 7;
    public const int JianBi = 8;
    public const int CaiJi = 9;
    public const int QiangBingShanChang = 10;
    public const int GongBingShanChang = 11;
    public const int DaoBingShanChang = 12;
    public const int QiBingShanChang = 13;
    public const int ZongJie = 14;
    public const int ZhanDou = 15;
    public const int JingShang = 16;
    public const int QiangBingJingTong = 17;
    public const int GongBingJingTong = 18;
    public const int DaoBingJingTong = 19;
    public const int QiBingJingTong = 20;
}

public partial class MonarchPassivitySkillNotFightCfg
{
    public const string Path = "cfg.MonarchPassivitySkillNotFightCfg.oc";
    static List<MonarchPassivitySkillNotFightCfg> allList;
    public int id;
    public string name;
    public int type;
    public string iconAtlas;
    public string iconName;
    public int level;
    public int nextSkillId;
    public int needMonarchLevel;
    public int needExp;
    public string desc;
    /// <summary>
    /// effectParams is a List&lt;SkillEffectParams&gt;, null unless set during construction.
    /// </summary>
    public List<SkillEffectParams> effectParams;
    public MonarchPassivitySkillNotFightCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MonarchPassivitySkillNotFightCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MonarchPassivitySkillNotFightCfg>)Share.Misc.unmarsh_array(MonarchPassivitySkillNotFightCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Three codes, 0 to 2.
/// </summary>
public sealed class MonarchSkillCategory
{
    public const int ActivitySkillNotFight = 0;
    public const int PassivitySkillNotFight = 1;
    public const int ActivitySkill = 2;
}

public partial class MonarchSkillResetCfg
{
    public const string Path = "cfg.MonarchSkillResetCfg.oc";
    static List<MonarchSkillResetCfg> allList;
    public int id;
    /// <summary>
    /// prob and skillCategory are both plain ints. This class does not limit their range.
    /// </summary>
    public int prob;
    public int skillCategory;
    public MonarchSkillResetCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MonarchSkillResetCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MonarchSkillResetCfg>)Share.Misc.unmarsh_array(MonarchSkillResetCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class MonsterCfg
{
    public const string Path = "cfg.MonsterCfg.oc";
    static List<MonsterCfg> allList;
    public int id;
    public string name;
    public string caption;
    public string monsterName;
    public int difficulty;
    public string desc;
    public int strategySkillId;
    public int chiefPos;
    public int totalTime;
    public int cost;
    public int formId;
    /// <summary>
    /// monsterList, backups and scenes are separate lists, each null unless set during
    /// construction.
    /// </summary>
    public List<ArmyInfo> monsterList;
    public int backupsAppearMode;
    public int backupsAppearArg;
    public List<int> backups;
    public List<int> scenes;
    public MonsterCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, MonsterCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<MonsterCfg>)Share.Misc.unmarsh_array(MonsterCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class Name1Cfg
{
    /// <summary>
    /// Name1Cfg, Name2Cfg and Name3Cfg share the same id-and-content shape. Each has its own Path,
    /// statics and Load, so each must be loaded on its own before use.
    /// </summary>
    public const string Path = "cfg.Name1Cfg.oc";
    static List<Name1Cfg> allList;
    public int id;
    public string content;
    public Name1Cfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, Name1Cfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<Name1Cfg>)Share.Misc.unmarsh_array(Name1Cfg.Path, bytes);
        all = GetDict();
	}

}

public partial class Name2Cfg
{
    public const string Path = "cfg.Name2Cfg.oc";
    static List<Name2Cfg> allList;
    public int id;
    public string content;
    public Name2Cfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, Name2Cfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<Name2Cfg>)Share.Misc.unmarsh_array(Name2Cfg.Path, bytes);
        all = GetDict();
	}

}

public partial class Name3Cfg
{
    public const string Path = "cfg.Name3Cfg.oc";
    static List<Name3Cfg> allList;
    public int id;
    public string content;
    public Name3Cfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, Name3Cfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<Name3Cfg>)Share.Misc.unmarsh_array(Name3Cfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Seven codes, 0 to 6, with no gaps.
/// </summary>
public sealed class NotFightSkillType
{
    public const int case1 = 0;
    public const int case2 = 1;
    public const int PassiveBattleSkill = 2;
    public const int case4 = 3;
    public const int case5 = 4;
    public const int case6 = 5;
    public const int case7 = 6;
}

public partial class NotificationCfg
{
    public const string Path = "cfg.NotificationCfg.oc";
    static List<NotificationCfg> allList;
    public int id;
    public int type;
    public string content;
    /// <summary>
    /// hour, minute and interval are plain ints with no range checks in this class.
    /// </summary>
    public int hour;
    public int minute;
    public int interval;
    public NotificationCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, NotificationCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<NotificationCfg>)Share.Misc.unmarsh_array(NotificationCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Three codes, 0 to 2.
/// </summary>
public sealed class NotificationIntervalType
{
    public const int Day = 0;
    public const int Week = 1;
    public const int Month = 2;
}

/// <summary>
/// Six codes, 0 to 5.
/// </summary>
public sealed class NotificationType
{
    public const int JUNLIANG = 0;
    public const int JUNTUANZHAN = 1;
    public const int KUANGCANG = 2;
    public const int SHIJI = 3;
    public const int TANSUI = 4;
    public const int OTHER = 5;
}

public partial class NpcCfg
{
    public const string Path = "cfg.NpcCfg.oc";
    static List<NpcCfg> allList;
    public int id;
    public string name;
    public int quality;
    public int modelId;
    public int career;
    public bool gender;
    public int bingLi;
    public int wuLi;
    public int zhiLi;
    public int bingZhongCfgId;
    public int bingKe;
    /// <summary>
    /// natureSkills is a List&lt;int&gt;, null unless set during construction.
    /// </summary>
    public List<int> natureSkills;
    public int level;
    public int skillVoiceId;
    public int retreatVoiceId;
    public int backupVoiceId;
    public NpcCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, NpcCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<NpcCfg>)Share.Misc.unmarsh_array(NpcCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class OnlineRewardCfg
{
    public const string Path = "cfg.OnlineRewardCfg.oc";
    static List<OnlineRewardCfg> allList;
    public int id;
    /// <summary>
    /// time and dropId are plain ints, stored as read.
    /// </summary>
    public int time;
    public int dropId;
    public OnlineRewardCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, OnlineRewardCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<OnlineRewardCfg>)Share.Misc.unmarsh_array(OnlineRewardCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class PassiveSkillCfg : SkillCfg
{
    public const string Path = "cfg.PassiveSkillCfg.oc";
    static List<PassiveSkillCfg> allList;
    /// <summary>
    /// This class adds no fields, and its constructor does nothing beyond the base(oc) call.
    /// </summary>
    public PassiveSkillCfg(Share.Octets oc) : base(oc) { }
        static Dictionary<int, PassiveSkillCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<PassiveSkillCfg>)Share.Misc.unmarsh_array(PassiveSkillCfg.Path, bytes);
        all = GetDict();
	}

}

public partial class PeriodActivityCfg
{
    public const string Path = "cfg.PeriodActivityCfg.oc";
    static List<PeriodActivityCfg> allList;
    public int id;
    /// <summary>
    /// Each row holds only two ints, id and type.
    /// </summary>
    public int type;
    public PeriodActivityCfg(Share.Octets oc)
    {
        oc.unmarsh_1_6(this);
    }

        static Dictionary<int, PeriodActivityCfg> all = null;
    public static void Load(byte[] bytes)
    {
        allList = (List<PeriodActivityCfg>)Share.Misc.unmarsh_array(PeriodActivityCfg.Path, bytes);
        all = GetDict();
	}

}

/// <summary>
/// Three codes, 0 to 2.
/// </summary>
public sealed class PeriodActivityType
{
    public const int Charge = 0;
    public const int XiuLian = 1;
    public const int Consume = 2;
}

}
