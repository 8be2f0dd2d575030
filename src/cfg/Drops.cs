/*
 * Turns packed binary tables into in-memory rows and named values for the cfg namespace. Each
 * table class reads a row count from a Share.Octets cursor and then calls its own constructor once
 * per row; the constructor reads fields strictly in declaration order and leaves the shared cursor
 * at the start of the next row. Load files every row both in a static dictionary keyed by id and
 * in a static list in file order. Classes without Load read nested records from the same cursor in
 * the middle of an enclosing row, and Consts reads one record into static fields. Load must run
 * before any Get, GetAll or Consts read, and each call replaces the earlier contents.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg {
  /// <summary>
  /// One row of its table: an int id followed by five strings. Load normally creates the rows, but
  /// the public constructor can parse a row from any cursor that is positioned at one.
  /// </summary>
  public class ActivityCloudBuyCfg {
    /// <summary>
    /// Table name that, within these classes, appears only in the assertion messages Load logs.
    /// Being const, its text is compiled into any caller that reads it.
    /// </summary>
    public const string Path = "cfg.ActivityCloudBuyCfg.oc"; 
    /// <summary>
    /// Rows in the order they appear in the bytes, duplicate ids included; null until the first
    /// Load.
    /// </summary>
    static List<ActivityCloudBuyCfg> allList;

    public int id;
    public string broadcastOpen;
    public string broadcastUnlimit;
    public string broadcastReward;
    public string mailTitle;
    public string mailContent;
    
    /// <summary>
    /// Reads exactly six values and moves the shared cursor past them, so the next constructor call
    /// starts on the next row. The read order is the byte layout: swapping two string reads
    /// silently swaps their contents, and turning a string read into an int read misaligns every
    /// later value and row.
    /// </summary>
    public ActivityCloudBuyCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.broadcastOpen = oc.UnmarshalString();
      this.broadcastUnlimit = oc.UnmarshalString();
      this.broadcastReward = oc.UnmarshalString();
      this.mailTitle = oc.UnmarshalString();
      this.mailContent = oc.UnmarshalString();
    }

    /// <summary>
    /// Id-keyed lookup that Load fills. It starts null, so any dictionary access before Load throws
    /// NullReferenceException instead of reporting a missing id.
    /// </summary>
    static Dictionary<int,ActivityCloudBuyCfg> all = null;

    /// <summary>
    /// New collections are built before reading, so a second call discards every earlier row; code
    /// that still holds the old list keeps seeing the old rows. Worked example: rows with ids 3, 7,
    /// 3 log one duplicate assertion (for 3), leave the dictionary with two keys where key 3 holds
    /// the third row, and leave the list with three entries. A leading count of 0 yields two empty,
    /// non-null collections.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivityCloudBuyCfg>();
      allList = new List<ActivityCloudBuyCfg>();
      // The cursor starts at the beginning of the array, and every constructor call in the loop
      // advances this one object.
      Share.Octets oc = Share.Octets.wrap(bytes);
      // The leading size is the row count. Rows follow back to back with no per-row length, so a
      // constructor that reads one value too many or too few shifts every later row.
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivityCloudBuyCfg item = new ActivityCloudBuyCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        // UnityEngine.Debug.Assert logs the repeated id and carries on; it does not stop the loop,
        // so the next line still runs for the duplicate.
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        // Indexer assignment rather than Add, so a repeated id replaces the earlier row instead of
        // throwing ArgumentException; the last row with a given id wins.
        all[item.id] = item;
        // The list receives every row, so its Count can be larger than the dictionary's when ids
        // repeat.
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Row layout: int id, string name, int amount, int dropId, string clientDesc. Its Load uses the
  /// same replace-then-fill steps as ActivityCloudBuyCfg.Load.
  /// </summary>
  public class ActivityEverydayChargeCfg {
    public const string Path = "cfg.ActivityEverydayChargeCfg.oc"; 
    static List<ActivityEverydayChargeCfg> allList;

    public int id;
    public string name;
    public int amount;
    public int dropId;
    public string clientDesc;
    
    /// <summary>
    /// Ints and strings alternate here, so the writer must emit them in exactly this interleaving;
    /// reading amount before name would take the start of the string's bytes as an int.
    /// </summary>
    public ActivityEverydayChargeCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.name = oc.UnmarshalString();
      this.amount = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
      this.clientDesc = oc.UnmarshalString();
    }

    static Dictionary<int,ActivityEverydayChargeCfg> all = null;

    /// <summary>
    /// Values are stored as read: nothing here checks that amount is positive or that dropId names
    /// an existing entry anywhere.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivityEverydayChargeCfg>();
      allList = new List<ActivityEverydayChargeCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivityEverydayChargeCfg item = new ActivityEverydayChargeCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Three-int row: id, minute, dropId.
  /// </summary>
  public class ActivityOnlineAwardCfg {
    public const string Path = "cfg.ActivityOnlineAwardCfg.oc"; 
    static List<ActivityOnlineAwardCfg> allList;

    public int id;
    public int minute;
    public int dropId;
    
    /// <summary>
    /// Example: the ints 1, 30, 5001 in sequence become id 1, minute 30, dropId 5001, and the
    /// fourth int in the stream becomes the next row's id.
    /// </summary>
    public ActivityOnlineAwardCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.minute = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
    }

    static Dictionary<int,ActivityOnlineAwardCfg> all = null;

    /// <summary>
    /// Same flow as the other tables: fresh collections, a row count, then one constructor call per
    /// row on a single shared cursor.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivityOnlineAwardCfg>();
      allList = new List<ActivityOnlineAwardCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivityOnlineAwardCfg item = new ActivityOnlineAwardCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Row of an id, a rankMin/rankMax pair, a dropId and a clientDesc string. ActivityRankZhenliCfg
  /// and ActivitySearchScoreRankCfg read the same layout, each from its own file into its own
  /// collections.
  /// </summary>
  public class ActivityRankCusomsCfg {
    public const string Path = "cfg.ActivityRankCusomsCfg.oc"; 
    static List<ActivityRankCusomsCfg> allList;

    public int id;
    public int rankMin;
    public int rankMax;
    public int dropId;
    public string clientDesc;
    
    /// <summary>
    /// Nothing orders the pair: a row with rankMin 10 and rankMax 1 loads unchanged, so any range
    /// check is up to the code that reads these fields.
    /// </summary>
    public ActivityRankCusomsCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.rankMin = oc.UnmarshalInt32();
      this.rankMax = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
      this.clientDesc = oc.UnmarshalString();
    }

    static Dictionary<int,ActivityRankCusomsCfg> all = null;

    /// <summary>
    /// A repeated id here behaves as in every other Load: the assertion is logged, the later row
    /// wins the dictionary slot, and both stay in the list.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivityRankCusomsCfg>();
      allList = new List<ActivityRankCusomsCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivityRankCusomsCfg item = new ActivityRankCusomsCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Reads field for field the same as ActivityRankCusomsCfg. The two classes share no code, so a
  /// layout change has to be made in each one separately.
  /// </summary>
  public class ActivityRankZhenliCfg {
    public const string Path = "cfg.ActivityRankZhenliCfg.oc"; 
    static List<ActivityRankZhenliCfg> allList;

    public int id;
    public int rankMin;
    public int rankMax;
    public int dropId;
    public string clientDesc;
    
    /// <summary>
    /// clientDesc is the last value read, so a writer that appends a new field after it will leave
    /// that field's bytes to be taken as the next row's id.
    /// </summary>
    public ActivityRankZhenliCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.rankMin = oc.UnmarshalInt32();
      this.rankMax = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
      this.clientDesc = oc.UnmarshalString();
    }

    static Dictionary<int,ActivityRankZhenliCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivityRankZhenliCfg>();
      allList = new List<ActivityRankZhenliCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivityRankZhenliCfg item = new ActivityRankZhenliCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Four-int row: id, dropId, needScore, libaoPrice. Here dropId comes second rather than last,
  /// unlike the other activity tables.
  /// </summary>
  public class ActivitySearchScoreCfg {
    public const string Path = "cfg.ActivitySearchScoreCfg.oc"; 
    static List<ActivitySearchScoreCfg> allList;

    public int id;
    public int dropId;
    public int needScore;
    public int libaoPrice;
    
    /// <summary>
    /// Every value is an int, so a layout change on the writer side, say needScore and libaoPrice
    /// swapped, loads without any error and simply swaps the numbers.
    /// </summary>
    public ActivitySearchScoreCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
      this.needScore = oc.UnmarshalInt32();
      this.libaoPrice = oc.UnmarshalInt32();
    }

    static Dictionary<int,ActivitySearchScoreCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivitySearchScoreCfg>();
      allList = new List<ActivitySearchScoreCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivitySearchScoreCfg item = new ActivitySearchScoreCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Same id, rankMin, rankMax, dropId, clientDesc layout as the two activity rank tables above.
  /// </summary>
  public class ActivitySearchScoreRankCfg {
    public const string Path = "cfg.ActivitySearchScoreRankCfg.oc"; 
    static List<ActivitySearchScoreRankCfg> allList;

    public int id;
    public int rankMin;
    public int rankMax;
    public int dropId;
    public string clientDesc;
    
    /// <summary>
    /// As in the other rank rows, the rankMin/rankMax pair is stored raw, with no ordering or
    /// overlap check against other rows.
    /// </summary>
    public ActivitySearchScoreRankCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.rankMin = oc.UnmarshalInt32();
      this.rankMax = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
      this.clientDesc = oc.UnmarshalString();
    }

    static Dictionary<int,ActivitySearchScoreRankCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivitySearchScoreRankCfg>();
      allList = new List<ActivitySearchScoreRankCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivitySearchScoreRankCfg item = new ActivitySearchScoreRankCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Row of id, a desc string, an int type and an int cfgStart/cfgEnd pair. type is a plain int:
  /// ActivityType below names codes from 0 upward, but nothing here ties the two together or
  /// rejects other values.
  /// </summary>
  public class ActivityTimeCfg {
    public const string Path = "cfg.ActivityTimeCfg.oc"; 
    static List<ActivityTimeCfg> allList;

    public int id;
    public string desc;
    public int type;
    public int cfgStart;
    public int cfgEnd;
    
    /// <summary>
    /// cfgStart and cfgEnd are kept as raw ints, with no unit conversion and no check that start
    /// comes before end.
    /// </summary>
    public ActivityTimeCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.desc = oc.UnmarshalString();
      this.type = oc.UnmarshalInt32();
      this.cfgStart = oc.UnmarshalInt32();
      this.cfgEnd = oc.UnmarshalInt32();
    }

    static Dictionary<int,ActivityTimeCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivityTimeCfg>();
      allList = new List<ActivityTimeCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivityTimeCfg item = new ActivityTimeCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Same row layout as ActivityEverydayChargeCfg, read from its own file and kept in its own
  /// collections; changes to one reader do not affect the other.
  /// </summary>
  public class ActivityTotalChargeCfg {
    public const string Path = "cfg.ActivityTotalChargeCfg.oc"; 
    static List<ActivityTotalChargeCfg> allList;

    public int id;
    public string name;
    public int amount;
    public int dropId;
    public string clientDesc;
    
    public ActivityTotalChargeCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.name = oc.UnmarshalString();
      this.amount = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
      this.clientDesc = oc.UnmarshalString();
    }

    static Dictionary<int,ActivityTotalChargeCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, ActivityTotalChargeCfg>();
      allList = new List<ActivityTotalChargeCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ActivityTotalChargeCfg item = new ActivityTotalChargeCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Consecutive int codes from 0 to 25. Being const, each value is copied into calling code at
  /// compile time, so renumbering one needs those callers rebuilt as well.
  /// </summary>
  public sealed class ActivityType {

    public const int FoodSupply = 0;

    public const int Zhanli = 1;

    public const int PassStage = 2;

    public const int TotalCharge = 3;

    public const int ChargeFanli = 4;

    public const int ChapterMoneyDouble = 5;

    public const int MoneyStageNotTimeLimit = 6;

    public const int WorldChatKeywordsAward = 7;

    public const int ConsumeYuanbaoFoodFanli = 8;

    public const int SearchScore = 9;

    public const int CloudBuy = 10;

    public const int SpecialWord = 11;

    public const int BuyFoodHalfPrice = 12;

    public const int DoubleJingYing = 13;

    public const int HalfFoodShiLian = 14;

    public const int AccumulateConsume = 15;

    public const int SpringFestival = 16;

    public const int ValentineFestival = 17;

    public const int IosGood = 18;

    public const int YuanXiao = 19;

    public const int Women = 20;

    public const int WorldBossA = 21;

    public const int WorldBossB = 22;

    public const int ExchangeHunLi = 23;

    public const int TuanGou = 24;

    public const int YueKaLibao = 25;
  }



  /// <summary>
  /// Two-int record with no table, Path or Load. It reads armyId and then armyPos from wherever the
  /// passed cursor stands and leaves the cursor just after them, so an enclosing reader can call it
  /// in the middle of a row.
  /// </summary>
  public class ArmyInfo {
    
    public int armyId;
    public int armyPos;
    
    public ArmyInfo(Share.Octets oc) {
      this.armyId = oc.UnmarshalInt32();
      this.armyPos = oc.UnmarshalInt32();
    }

  }
  /// <summary>
  /// Two int codes, 0 and 1. BingZhongCfg.attackType is an int read straight from its table, and
  /// nothing here limits it to these values.
  /// </summary>
  public sealed class AttackType {

    public const int close = 0;

    public const int remote = 1;
  }
  /// <summary>
  /// Row mixing ints, a string, distance and volume values, and a bool, in the order the
  /// constructor reads them.
  /// </summary>
  public class AudioCfg {
    public const string Path = "cfg.AudioCfg.oc"; 
    static List<AudioCfg> allList;

    public int id;
    public string resource;
    public int type;
    public int mode;
    public double minDistance;
    public double maxDistance;
    public bool loop;
    public int loopInterval;
    public double volume;
    
    /// <summary>
    /// minDistance, maxDistance and volume are read with UnmarshalFloat into double fields. loop
    /// sits between the distance pair and loopInterval, so a writer that moves the bool shifts
    /// loopInterval and volume.
    /// </summary>
    public AudioCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.resource = oc.UnmarshalString();
      this.type = oc.UnmarshalInt32();
      this.mode = oc.UnmarshalInt32();
      this.minDistance = oc.UnmarshalFloat();
      this.maxDistance = oc.UnmarshalFloat();
      this.loop = oc.UnmarshalBool();
      this.loopInterval = oc.UnmarshalInt32();
      this.volume = oc.UnmarshalFloat();
    }

    static Dictionary<int,AudioCfg> all = null;

    /// <summary>
    /// The assertions and the overwrite on duplicate ids work as in ActivityCloudBuyCfg.Load; an
    /// empty table leaves both collections empty rather than null.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, AudioCfg>();
      allList = new List<AudioCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        AudioCfg item = new AudioCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Codes 0 and 1; AudioCfg.mode is a plain int that this code never compares against them.
  /// </summary>
  public sealed class AudioMode {

    public const int Mode2D = 0;

    public const int Mode3D = 1;
  }
  /// <summary>
  /// Codes 0 and 1; AudioCfg.type is a plain int, so a table value such as 2 loads without
  /// complaint.
  /// </summary>
  public sealed class AudioType {

    public const int Music = 0;

    public const int Sound = 1;
  }
  /// <summary>
  /// Row of hero and unlock data. price and the four limit ints are read as one run right after
  /// unlockType, so their order in the bytes must match this list.
  /// </summary>
  public class AvatarCfg {
    public const string Path = "cfg.AvatarCfg.oc"; 
    static List<AvatarCfg> allList;

    public int id;
    public int heroTypeId;
    public string heroName;
    public int unlockType;
    public int price;
    public int monarchLimit;
    public int militaryLimit;
    public int customsLimit;
    public int achievementLimit;
    public string unlockDesc;
    
    public AvatarCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.heroTypeId = oc.UnmarshalInt32();
      this.heroName = oc.UnmarshalString();
      this.unlockType = oc.UnmarshalInt32();
      this.price = oc.UnmarshalInt32();
      this.monarchLimit = oc.UnmarshalInt32();
      this.militaryLimit = oc.UnmarshalInt32();
      this.customsLimit = oc.UnmarshalInt32();
      this.achievementLimit = oc.UnmarshalInt32();
      this.unlockDesc = oc.UnmarshalString();
    }

    static Dictionary<int,AvatarCfg> all = null;

    /// <summary>
    /// Get below reads the dictionary this fills, so Load has to run before the first Get.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, AvatarCfg>();
      allList = new List<AvatarCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        AvatarCfg item = new AvatarCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }

    /// <summary>
    /// null for an id that is not in the table.
    /// </summary>
    public static AvatarCfg Get(int id){
      // TryGetValue leaves item at its default null when the id is absent, and that null is what
      // comes back. For example, Get(12) with no row 12 gives null, while a call made before Load
      // throws NullReferenceException because the dictionary itself is still null.
      AvatarCfg item;
      all.TryGetValue(id, out item);
      return item;
    }
  }
  /// <summary>
  /// Codes 0 to 2; AvatarCfg.unlockType is a plain int and is not validated against them.
  /// </summary>
  public sealed class AvatarUnlockType {

    public const int DEFAULT = 0;

    public const int RMB_BUY = 1;

    public const int CONDITION_LIMIT = 2;
  }
  /// <summary>
  /// Row of an id and an x/y pair, both read with UnmarshalFloat into double fields.
  /// </summary>
  public class BackupBattlePosCfg {
    public const string Path = "cfg.BackupBattlePosCfg.oc"; 
    static List<BackupBattlePosCfg> allList;

    public int id;
    public double x;
    public double y;
    
    public BackupBattlePosCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.x = oc.UnmarshalFloat();
      this.y = oc.UnmarshalFloat();
    }

    static Dictionary<int,BackupBattlePosCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BackupBattlePosCfg>();
      allList = new List<BackupBattlePosCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BackupBattlePosCfg item = new BackupBattlePosCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// None is 0, the same value an int field holds before anything assigns it.
  /// </summary>
  public sealed class BackupsAppearMode {

    public const int None = 0;

    public const int REMAIN = 1;

    public const int TIME = 2;
  }
  /// <summary>
  /// className and argNum are stored as plain data: nothing in these classes looks up a type by
  /// that name or checks argNum against anything.
  /// </summary>
  public class BattleEffectCfg {
    public const string Path = "cfg.BattleEffectCfg.oc"; 
    static List<BattleEffectCfg> allList;

    public int id;
    public string className;
    public int argNum;
    
    public BattleEffectCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.className = oc.UnmarshalString();
      this.argNum = oc.UnmarshalInt32();
    }

    static Dictionary<int,BattleEffectCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BattleEffectCfg>();
      allList = new List<BattleEffectCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BattleEffectCfg item = new BattleEffectCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Row with an id, a dropId and a variable-length int list.
  /// </summary>
  public class BattleFailCfg {
    public const string Path = "cfg.BattleFailCfg.oc"; 
    static List<BattleFailCfg> allList;

    public int id;
    public int dropId;
    public List<int> dialogs;
    
    public BattleFailCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
      // The list is created even when the count is zero, so dialogs is never null on a parsed row.
      this.dialogs = new List<int>();
      // Inner size prefix. Example: a count of 2 followed by the ints 40 and 41 gives dialogs [40,
      // 41], and the next row's id is read right after 41.
      int _n = oc.UnmarshalSize();
      for(int _i=0; _i<_n; ++_i) {
        this.dialogs.Add(oc.UnmarshalInt32());
      }
    }

    static Dictionary<int,BattleFailCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BattleFailCfg>();
      allList = new List<BattleFailCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BattleFailCfg item = new BattleFailCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }

    /// <summary>
    /// null for an id that is not in the table.
    /// </summary>
    public static BattleFailCfg Get(int id){
      // Same lookup as AvatarCfg.Get: a missing id gives null, and a call before Load throws
      // because the dictionary is still null.
      BattleFailCfg item;
      all.TryGetValue(id, out item);
      return item;
    }
  }
  /// <summary>
  /// Three-int row: id, type, itemId.
  /// </summary>
  public class BigPrizeCfg {
    public const string Path = "cfg.BigPrizeCfg.oc"; 
    static List<BigPrizeCfg> allList;

    public int id;
    public int type;
    public int itemId;
    
    public BigPrizeCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.type = oc.UnmarshalInt32();
      this.itemId = oc.UnmarshalInt32();
    }

    static Dictionary<int,BigPrizeCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BigPrizeCfg>();
      allList = new List<BigPrizeCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BigPrizeCfg item = new BigPrizeCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Row of id, name, an int bingzhong and a levelDesc string. bingzhong is a raw int; BingZhong
  /// below names codes 0 to 5.
  /// </summary>
  public class BingKeCfg {
    public const string Path = "cfg.BingKeCfg.oc"; 
    static List<BingKeCfg> allList;

    public int id;
    public string name;
    public int bingzhong;
    public string levelDesc;
    
    public BingKeCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.name = oc.UnmarshalString();
      this.bingzhong = oc.UnmarshalInt32();
      this.levelDesc = oc.UnmarshalString();
    }

    static Dictionary<int,BingKeCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BingKeCfg>();
      allList = new List<BingKeCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BingKeCfg item = new BingKeCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Codes 0 to 5. BingKeCfg.bingzhong and BingZhongCfg.bingZhong are plain ints and are not
  /// checked against these values.
  /// </summary>
  public sealed class BingZhong {

    public const int DaoDun = 0;

    public const int Qiang = 1;

    public const int Qi = 2;

    public const int Gong = 3;

    public const int BuBing = 4;

    public const int BuXianDing = 5;
  }
  /// <summary>
  /// Fifteen values per row, with strings and ints interleaved.
  /// </summary>
  public class BingZhongCfg {
    public const string Path = "cfg.BingZhongCfg.oc"; 
    static List<BingZhongCfg> allList;

    public int id;
    public string name;
    public int bingZhong;
    public string resource;
    public int attackType;
    public int attackRange;
    public int speed;
    public int shanBi;
    public int baoJi;
    public int normalSkillId;
    public int viewRange;
    public string iconAtlas;
    public string iconSprite;
    public string iconAtlasInBattle;
    public string iconSpriteInBattle;
    
    /// <summary>
    /// The row ends with four icon strings. attackType and bingZhong are raw ints that AttackType
    /// and BingZhong give some names to, and attackRange, speed, shanBi, baoJi and viewRange are
    /// taken as given with no range check.
    /// </summary>
    public BingZhongCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.name = oc.UnmarshalString();
      this.bingZhong = oc.UnmarshalInt32();
      this.resource = oc.UnmarshalString();
      this.attackType = oc.UnmarshalInt32();
      this.attackRange = oc.UnmarshalInt32();
      this.speed = oc.UnmarshalInt32();
      this.shanBi = oc.UnmarshalInt32();
      this.baoJi = oc.UnmarshalInt32();
      this.normalSkillId = oc.UnmarshalInt32();
      this.viewRange = oc.UnmarshalInt32();
      this.iconAtlas = oc.UnmarshalString();
      this.iconSprite = oc.UnmarshalString();
      this.iconAtlasInBattle = oc.UnmarshalString();
      this.iconSpriteInBattle = oc.UnmarshalString();
    }

    static Dictionary<int,BingZhongCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BingZhongCfg>();
      allList = new List<BingZhongCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BingZhongCfg item = new BingZhongCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Each row is an id plus a variable-length int list.
  /// </summary>
  public class BingZhongKezhiCfg {
    public const string Path = "cfg.BingZhongKezhiCfg.oc"; 
    static List<BingZhongKezhiCfg> allList;

    public int id;
    public List<int> kezhi;
    
    public BingZhongKezhiCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      // As in BattleFailCfg, the list exists even for a zero count; its entries keep their file
      // order, so a position in the list is stable for a given table.
      this.kezhi = new List<int>();
      int _n = oc.UnmarshalSize();
      for(int _i=0; _i<_n; ++_i) {
        this.kezhi.Add(oc.UnmarshalInt32());
      }
    }

    static Dictionary<int,BingZhongKezhiCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BingZhongKezhiCfg>();
      allList = new List<BingZhongKezhiCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BingZhongKezhiCfg item = new BingZhongKezhiCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Row of id, a startRank/endRank pair and a dropId; the pair is stored as read, with no ordering
  /// check.
  /// </summary>
  public class BiwuRankRewardCfg {
    public const string Path = "cfg.BiwuRankRewardCfg.oc"; 
    static List<BiwuRankRewardCfg> allList;

    public int id;
    public int startRank;
    public int endRank;
    public int dropId;
    
    public BiwuRankRewardCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.startRank = oc.UnmarshalInt32();
      this.endRank = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
    }

    static Dictionary<int,BiwuRankRewardCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BiwuRankRewardCfg>();
      allList = new List<BiwuRankRewardCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BiwuRankRewardCfg item = new BiwuRankRewardCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Codes start at 1, so a zeroed int matches neither constant.
  /// </summary>
  public sealed class BuffType {

    public const int positiveStatus = 1;

    public const int negativeStatus = 2;
  }
  /// <summary>
  /// Three-int row: id, buyTimes, moneyMin.
  /// </summary>
  public class BuyMoneyCfg {
    public const string Path = "cfg.BuyMoneyCfg.oc"; 
    static List<BuyMoneyCfg> allList;

    public int id;
    public int buyTimes;
    public int moneyMin;
    
    public BuyMoneyCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.buyTimes = oc.UnmarshalInt32();
      this.moneyMin = oc.UnmarshalInt32();
    }

    static Dictionary<int,BuyMoneyCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, BuyMoneyCfg>();
      allList = new List<BuyMoneyCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        BuyMoneyCfg item = new BuyMoneyCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Holds a delegate type and nothing else.
  /// </summary>
  public class CfgManager {
   /// <summary>
   /// The signature matches every static Load(byte[]) here, so a variable of this type can hold any
   /// of them; for example, OnLoaded cb = AudioCfg.Load followed by cb(bytes) fills the audio
   /// table.
   /// </summary>
   public delegate void OnLoaded(byte[] bytes);
  }
  /// <summary>
  /// Chapter table. Its stage helpers read StageCfg, so they need StageCfg loaded as well as this
  /// table.
  /// </summary>
  public class ChapterCfg {
    public const string Path = "cfg.ChapterCfg.oc"; 
    static List<ChapterCfg> allList;

    public int id;
    public string name;
    public string trialName;
    public string resource;
    public string desc;
    public int type;
    public bool canSweep;
    public List<ChapterReward> rewards;
    public int openLevel;
    public int dependChapterId;
    public int fightCount;
    public string mapResource;
    
    /// <summary>
    /// A nested reward list sits in the middle of the row, so openLevel, dependChapterId,
    /// fightCount and mapResource come only after every reward has been read.
    /// </summary>
    public ChapterCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.name = oc.UnmarshalString();
      this.trialName = oc.UnmarshalString();
      this.resource = oc.UnmarshalString();
      this.desc = oc.UnmarshalString();
      this.type = oc.UnmarshalInt32();
      this.canSweep = oc.UnmarshalBool();
      // A fresh list for each row, never null after parsing, even when the count is zero.
      this.rewards = new List<ChapterReward>();
      int _n = oc.UnmarshalSize();
      for(int _i=0; _i<_n; ++_i) {
        // ChapterReward's constructor takes two ints from the same cursor. With two rewards, the
        // loop reads a count and then four ints before openLevel is read.
        this.rewards.Add(new ChapterReward(oc));
      }
      this.openLevel = oc.UnmarshalInt32();
      this.dependChapterId = oc.UnmarshalInt32();
      this.fightCount = oc.UnmarshalInt32();
      this.mapResource = oc.UnmarshalString();
    }

    static Dictionary<int,ChapterCfg> all = null;

    /// <summary>
    /// Load fills both collections; Get and GetAll below read them, so they return correct data
    /// only after this has run.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, ChapterCfg>();
      allList = new List<ChapterCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ChapterCfg item = new ChapterCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }

    /// <summary>
    /// null for an id that is not in the table.
    /// </summary>
    public static ChapterCfg Get(int id){
      // A missing id gives null; a call before Load throws NullReferenceException because the
      // dictionary is still null.
      ChapterCfg item;
      all.TryGetValue(id, out item);
      return item;
    }

    public static List<ChapterCfg> GetAll(){
      // Returns the internal list object itself, not a copy, so callers that add or remove items
      // change what every later GetAll sees. The next Load swaps in a new list and leaves
      // references to the old one stale.
      return allList;
    }

    /// <summary>
    /// The chapterId of the StageCfg row, or -1 for a stage that is not in that table.
    /// </summary>
    public static int GetChapterIDByStageID(int stageId){
      // The lookup goes through StageCfg, so the result depends on StageCfg having been loaded,
      // not on this table's rows; the chapter id returned need not exist in ChapterCfg.
      StageCfg stage = StageCfg.Get(stageId);
      return stage != null ? stage.chapterId : -1;
    }

    /// <summary>
    /// Ids of the StageCfg rows whose chapterId is this chapter, in table order. Not a packed field.
    /// </summary>
    public List<int> stageIds {
      // Recomputed on every read with a full scan of the StageCfg rows and two new lists, so a
      // caller that loops over it should keep the result. Example: stage rows (101, chapter 1),
      // (102, chapter 2) and (103, chapter 1) give chapter 1 the list [101, 103].
      get { return StageCfg.GetAll().FindAll(s => s.chapterId == id).ConvertAll(s => s.id); }
    }
  }
  /// <summary>
  /// Two-int nested record that ChapterCfg reads inline for each entry in its rewards list; it
  /// advances the shared cursor by exactly these two values.
  /// </summary>
  public class ChapterReward {
    
    public int starCount;
    public int dropId;
    
    public ChapterReward(Share.Octets oc) {
      this.starCount = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
    }

  }
  /// <summary>
  /// Codes 0 to 7. ChapterCfg.type is a plain int that is not checked against them.
  /// </summary>
  public sealed class ChapterType {

    public const int PuTong = 0;

    public const int YingXiong = 1;

    public const int JingYan = 2;

    public const int JinQian = 3;

    public const int ZhuanJiXianren = 4;

    public const int ZhuanJiShu = 5;

    public const int ZhuanJiWei = 6;

    public const int ZhuanJiWu = 7;
  }
  /// <summary>
  /// Row of id, desc, num and dropId; ConsumeActivityCfg reads the same layout from a different
  /// file.
  /// </summary>
  public class ChargeActivityCfg {
    public const string Path = "cfg.ChargeActivityCfg.oc"; 
    static List<ChargeActivityCfg> allList;

    public int id;
    public string desc;
    public int num;
    public int dropId;
    
    public ChargeActivityCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.desc = oc.UnmarshalString();
      this.num = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
    }

    static Dictionary<int,ChargeActivityCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, ChargeActivityCfg>();
      allList = new List<ChargeActivityCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ChargeActivityCfg item = new ChargeActivityCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Four-int nested record with no table of its own. It reads dropId, rewardNum, showPrice and
  /// itemId in that order from wherever the passed cursor stands.
  /// </summary>
  public class CloudBuyNormalReward {
    
    public int dropId;
    public int rewardNum;
    public int showPrice;
    public int itemId;
    
    public CloudBuyNormalReward(Share.Octets oc) {
      this.dropId = oc.UnmarshalInt32();
      this.rewardNum = oc.UnmarshalInt32();
      this.showPrice = oc.UnmarshalInt32();
      this.itemId = oc.UnmarshalInt32();
    }

  }
  /// <summary>
  /// A table with a single record and no ids: Load reads named values straight into public static
  /// fields.
  /// </summary>
  public sealed class Consts {
    /// <summary>
    /// Like the table Paths, a const name; nothing in Consts.Load uses it.
    /// </summary>
    public const string Path = "cfg.Consts.oc"; 

    /// <summary>
    /// Reads every field in this exact sequence from the start of the array. There are no tags or
    /// count, so the writer and this list must agree position by position, and a new constant needs
    /// its read inserted at the matching position. A second call overwrites every field with the
    /// new values.
    /// </summary>
    public static void Load(byte[] bytes){
      Share.Octets oc = Share.Octets.wrap(bytes);
      // Until Load has run, every int field here is 0, every double 0.0, every string null and
      // CHARGE_ENABLED false, so reads made too early see those defaults.
      DEFAULT_MONEY = oc.UnmarshalInt32();
      MAX_ROLE_LEVEL = oc.UnmarshalInt32();
      MAX_FOOD = oc.UnmarshalInt32();
      GENERATE_FOOD_TIME = oc.UnmarshalInt32();
      BATTLE_FACTOR_A = oc.UnmarshalInt32();
      BATTLE_FACTOR_B = oc.UnmarshalInt32();
      BATTLE_FACTOR_C = oc.UnmarshalInt32();
      EFFECT_FACTOR_A = oc.UnmarshalInt32();
      SHIQI_MAX = oc.UnmarshalInt32();
      SKILL_GLOBAL_COOL = oc.UnmarshalInt32();
      // These two use UnmarshalFloat, while later double fields such as HERO_BREAK_EVOLVE_FACTOR
      // use UnmarshalDouble. The field type alone does not decide the read, so the writer must
      // encode each value with the method used here.
      BATTLE_ARMY_RADIUS = oc.UnmarshalFloat();
      PATH_MAX_LENGTH = oc.UnmarshalFloat();
      DEFAULT_HISTORY_LEVEL = oc.UnmarshalInt32();
      ICON_GOLD = oc.UnmarshalString();
      ICON_FOOD = oc.UnmarshalString();
      ICON_GEM = oc.UnmarshalString();
      ICON_HISTORY = oc.UnmarshalString();
      ICON_REPU = oc.UnmarshalString();
      ICON_WUZI = oc.UnmarshalString();
      FOUR_STAR_LUCKY_POINT = oc.UnmarshalInt32();
      THREE_STAR_LUCKY_POINT = oc.UnmarshalInt32();
      NORMAL_SEARCH_ITEM_ID = oc.UnmarshalInt32();
      ADVANCE_SEARCH_ITEM_ID = oc.UnmarshalInt32();
      FANCY_SEARCH_ITEM_ID = oc.UnmarshalInt32();
      SELF_BACKUP_TIME = oc.UnmarshalInt32();
      RAGE_RANGE = oc.UnmarshalInt32();
      RUSH_FINISH_MIN_VER_DISTANCE = oc.UnmarshalInt32();
      SPRITE_FRAME_GOLD = oc.UnmarshalString();
      SPRITE_FRAME_SILVER = oc.UnmarshalString();
      SPRITE_FRAME_COPPER = oc.UnmarshalString();
      SPRITE_FRAME_BLACK = oc.UnmarshalString();
      SPRITE_FRAME_WHITE = oc.UnmarshalString();
      SPRITE_BATTLE_HEAD_FRAME_BLACK = oc.UnmarshalString();
      SPRITE_BATTLE_HEAD_FRAME_GOLD = oc.UnmarshalString();
      SPRITE_BATTLE_HEAD_FRAME_COPPER = oc.UnmarshalString();
      SPRITE_BATTLE_HEAD_FRAME_SILVER = oc.UnmarshalString();
      SPRITE_BATTLE_HEAD_FRAME_WHITE = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_ZIJIN = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_GOLD = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_SILVER = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_COPPER = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_BLACK = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_WHITE = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_NORMAL = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_GREEN = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_BLUE = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_PURPLE = oc.UnmarshalString();
      SPRITE_GENERAL_FRAME_ORANGE = oc.UnmarshalString();
      EQUIP_RANK_WHITE = oc.UnmarshalString();
      EQUIP_RANK_GREEN = oc.UnmarshalString();
      EQUIP_RANK_BLUE = oc.UnmarshalString();
      EQUIP_RANK_PURPLE = oc.UnmarshalString();
      EQUIP_RANK_ORANGE = oc.UnmarshalString();
      SCALE_CHANGE_STATUS_ID = oc.UnmarshalInt32();
      MAX_ARMY_NUM = oc.UnmarshalInt32();
      EXP_CARD_MAX_ID = oc.UnmarshalInt32();
      DEFAULT_SEARCH_ID = oc.UnmarshalInt32();
      MAX_YUAN_JUN_NUM = oc.UnmarshalInt32();
      SEARCH_TONGPAI_ID = oc.UnmarshalInt32();
      SEARCH_YINPAI_ID = oc.UnmarshalInt32();
      SEARCH_BAOSHI_ID = oc.UnmarshalInt32();
      SEARCH_BAOSHI_TEN_ID = oc.UnmarshalInt32();
      SEARCH_VIP_ID = oc.UnmarshalInt32();
      SEARCH_VIP_TEN_ID = oc.UnmarshalInt32();
      SEARCH_VIP_NEED_LEVEL = oc.UnmarshalInt32();
      SEARCH_NEED_LEVEL = oc.UnmarshalInt32();
      FIRST_CHARGE_ADD_SEARCH_TIMES = oc.UnmarshalInt32();
      CHARGE_ADD_SEARCH_TIMES = oc.UnmarshalInt32();
      DAILY_ADD_SEARCH_TIMES = oc.UnmarshalInt32();
      FIRST_CHARGE_ADD_SEARCH_TIMES_MAX = oc.UnmarshalInt32();
      CHARGE_ADD_SEARCH_TIMES_MAX = oc.UnmarshalInt32();
      DAILY_ADD_SEARCH_TIMES_MAX = oc.UnmarshalInt32();
      TEN_TIME_YUANBAO_SEARCH_PRICE = oc.UnmarshalInt32();
      REWARD_ICON_CARD = oc.UnmarshalString();
      REWARD_ICON_EXP = oc.UnmarshalString();
      REWARD_ICON_NAILI = oc.UnmarshalString();
      REWARD_ICON_SCORE = oc.UnmarshalString();
      HERO_EVOLVE_MAX_LEVEL = oc.UnmarshalInt32();
      MINUTE = oc.UnmarshalString();
      HOUR = oc.UnmarshalString();
      DAY = oc.UnmarshalString();
      ASK_FRIEND_ARMY_HUNLI_POINT = oc.UnmarshalInt32();
      ASK_NOT_FRIEND_HUNLI_POINT = oc.UnmarshalInt32();
      MAX_BUY_NUM = oc.UnmarshalInt32();
      CONTINUE_BATTLE = oc.UnmarshalString();
      HERO_EVOLVE1_PREFIX = oc.UnmarshalString();
      HERO_EVOLVE2_PREFIX = oc.UnmarshalString();
      HERO_EVOLVE3_PREFIX = oc.UnmarshalString();
      HERO_EVOLVE4_PREFIX = oc.UnmarshalString();
      HERO_EVOLVE5_PREFIX = oc.UnmarshalString();
      ZHANLI_WULI_FACTOR = oc.UnmarshalInt32();
      ZHANLI_ZHILI_FACTOR = oc.UnmarshalInt32();
      ZHANLI_BINGLI_FACTOR = oc.UnmarshalInt32();
      MAX_ROLE_NAME_LENGTH = oc.UnmarshalInt32();
      SEARCH_PANEL_AD_1 = oc.UnmarshalString();
      SEARCH_PANEL_AD_2 = oc.UnmarshalString();
      SEARCH_PANEL_AD_3 = oc.UnmarshalString();
      SEARCH_PANEL_AD_4 = oc.UnmarshalString();
      MAX_UPGRADE_MATERIAL_CARD_NUM = oc.UnmarshalInt32();
      EQUIP_COLOR_WHITE = oc.UnmarshalString();
      EQUIP_COLOR_GREEN = oc.UnmarshalString();
      EQUIP_COLOR_BLUE = oc.UnmarshalString();
      EQUIP_COLOR_PURPLE = oc.UnmarshalString();
      EQUIP_COLOR_ORANGE = oc.UnmarshalString();
      MAX_NAILI = oc.UnmarshalInt32();
      GENERATE_NAILI_TIME = oc.UnmarshalInt32();
      TIAN_TI_NAILI = oc.UnmarshalInt32();
      TIAN_TI_OPEN_LEVEL = oc.UnmarshalInt32();
      BIWU_REFRESH_INTERVAL_TIME = oc.UnmarshalInt32();
      FIRST_CHARGE_RATE = oc.UnmarshalInt32();
      FIRST_RECHARGE_REWARD_DROP_ID = oc.UnmarshalInt32();
      BI_WU_OPEN_LEVEL = oc.UnmarshalInt32();
      DAILY_BIWU_NUM = oc.UnmarshalInt32();
      ACTIVITY_LABEL_ATLAS = oc.UnmarshalString();
      ACTIVITY_LABEL_SALE = oc.UnmarshalString();
      ACTIVITY_LABEL_SUPPLY = oc.UnmarshalString();
      ACTIVITY_LABEL_FIRST_RECHARGE = oc.UnmarshalString();
      ACTIVITY_LABEL_EXCHANGE = oc.UnmarshalString();
      ACTIVITY_LABEL_MONTH_CARD = oc.UnmarshalString();
      FOOD_SUPPLY = oc.UnmarshalInt32();
      STAGE_BINGZHONG_ICON_DAODUN = oc.UnmarshalString();
      STAGE_BINGZHONG_ICON_GONGBIN = oc.UnmarshalString();
      STAGE_BINGZHONG_ICON_QIBIN = oc.UnmarshalString();
      STAGE_BINGZHONG_ICON_QIANGBIN = oc.UnmarshalString();
      STAGE_BINGZHONG_ATLAS = oc.UnmarshalString();
      CHAT_MESSAGE_MAX_LENGTH = oc.UnmarshalInt32();
      HERO_EVOLVE1_HERO_NUM = oc.UnmarshalInt32();
      HERO_EVOLVE2_HERO_NUM = oc.UnmarshalInt32();
      HERO_EVOLVE3_HERO_NUM = oc.UnmarshalInt32();
      HERO_EVOLVE4_HERO_NUM = oc.UnmarshalInt32();
      HERO_EVOLVE5_HERO_NUM = oc.UnmarshalInt32();
      TUPO1_HERONUM = oc.UnmarshalInt32();
      TUPO2_HERONUM = oc.UnmarshalInt32();
      TUPO3_HERONUM = oc.UnmarshalInt32();
      TUPO4_HERONUM = oc.UnmarshalInt32();
      TUPO5_HERONUM = oc.UnmarshalInt32();
      TUPO6_HERONUM = oc.UnmarshalInt32();
      HERO_EVOLVE1_HERO_LEVEL = oc.UnmarshalInt32();
      HERO_EVOLVE2_HERO_LEVEL = oc.UnmarshalInt32();
      HERO_EVOLVE3_HERO_LEVEL = oc.UnmarshalInt32();
      HERO_EVOLVE4_HERO_LEVEL = oc.UnmarshalInt32();
      HERO_EVOLVE5_HERO_LEVEL = oc.UnmarshalInt32();
      HERO_MAX_LEVEL = oc.UnmarshalInt32();
      LEVEL_DIFF_BETWEEN_HERO_AND_ROLE = oc.UnmarshalInt32();
      HERO_BREAK_XIULIAN_4STAR_FACTOR = oc.UnmarshalInt32();
      HERO_BREAK_XIULIAN_5STAR_FACTOR = oc.UnmarshalInt32();
      // These two are read with UnmarshalDouble, unlike the two UnmarshalFloat reads near the top
      // of Load.
      HERO_BREAK_EVOLVE_FACTOR = oc.UnmarshalDouble();
      HERO_BREAK_JIBAN_FACTOR = oc.UnmarshalDouble();
      OPEN_JIBAN_HERO_EVOLVE_LEVEL = oc.UnmarshalInt32();
      DAILY_WORLD_CHAT_NUM = oc.UnmarshalInt32();
      REFRESH_JIANGHUN_PRICE = oc.UnmarshalInt32();
      RESET_STAGE_PRICE = oc.UnmarshalInt32();
      FRAG_EQUIP_ATLAS_SPRITE = oc.UnmarshalString();
      FRAG_HERO_ATLAS_SPRITE = oc.UnmarshalString();
      HERO_CHAPTER_DEPEND_STAGE_ID = oc.UnmarshalInt32();
      ICON_HUNLI = oc.UnmarshalString();
      ICON_GONGJI = oc.UnmarshalString();
      ICON_YUELI = oc.UnmarshalString();
      FREE_BAOSHI_SEARCH_TIME = oc.UnmarshalInt32();
      ITEM_JINGTIE_ID = oc.UnmarshalInt32();
      TIAN_TI_REFRESH_OPPONENT_TIME = oc.UnmarshalInt32();
      // The record's one bool. Its position counts like any other, so moving it shifts every read
      // that follows.
      CHARGE_ENABLED = oc.UnmarshalBool();
      BUY_YUEKA_DAY_AHEAD = oc.UnmarshalInt32();
      MAIN_SCENE_NAME = oc.UnmarshalString();
      // Two more UnmarshalDouble reads; the order of the pair here is the order the writer must
      // use.
      SPEED_UP_2 = oc.UnmarshalDouble();
      SPEED_UP_3 = oc.UnmarshalDouble();
      MAX_JIBAN = oc.UnmarshalInt32();
      ACTIVE_JIBAN1_EVOVLE_LEVEL = oc.UnmarshalInt32();
      ACTIVE_JIBAN2_EVOVLE_LEVEL = oc.UnmarshalInt32();
      ACTIVE_JIBAN3_EVOVLE_LEVEL = oc.UnmarshalInt32();
      ACTIVE_JIBAN1_TIP = oc.UnmarshalString();
      ACTIVE_JIBAN2_TIP = oc.UnmarshalString();
      ACTIVE_JIBAN3_TIP = oc.UnmarshalString();
      MAX_XIU_LIAN_LEVEL = oc.UnmarshalInt32();
      SAME_TYPE_HERO_EXP_RATE = oc.UnmarshalDouble();
      SAME_TYPE_HERO_ADDON_RATE = oc.UnmarshalDouble();
      OPEN_XIU_LIAN_LEVEL = oc.UnmarshalInt32();
      XIULIAN_EXP1 = oc.UnmarshalInt32();
      XIULIAN_EXP2 = oc.UnmarshalInt32();
      XIULIAN_EXP3 = oc.UnmarshalInt32();
      XIULIAN_EXP4 = oc.UnmarshalInt32();
      XIULIAN_EXP5 = oc.UnmarshalInt32();
      XIULIAN_EXP6 = oc.UnmarshalInt32();
      ICON_SMALL_GOLD = oc.UnmarshalString();
      ICON_SMALL_GEM = oc.UnmarshalString();
      ICON_SMALL_HUNLI = oc.UnmarshalString();
      HERO_BBS_PAGE_SIZE = oc.UnmarshalInt32();
      MINIMUM_LEVEL_RANK = oc.UnmarshalInt32();
      MINIMUM_ZHANLI_RANK = oc.UnmarshalInt32();
      NO_RANK = oc.UnmarshalString();
      JOIN_JUN_TUAN_LEVEL = oc.UnmarshalInt32();
      CREATE_JUN_TUAN_LEVEL = oc.UnmarshalInt32();
      CREATE_JUN_TUAN_YUANBAO = oc.UnmarshalInt32();
      CHAT_FREQUENCY_MIN = oc.UnmarshalInt32();
      CHAT_FREQUENCY_MAX = oc.UnmarshalInt32();
      CHAT_FREQUENCY_STEP = oc.UnmarshalInt32();
      MAX_FU_TUAN_ZHANG = oc.UnmarshalInt32();
      KAIKEN_PUTONG_ID = oc.UnmarshalInt32();
      KAIKEN_JINGLIANG_ID = oc.UnmarshalInt32();
      DUANZAO_PUTONG_ID = oc.UnmarshalInt32();
      DUANZAO_JINGLIANG_ID = oc.UnmarshalInt32();
      MAX_JUN_TUAN_SEHNQING = oc.UnmarshalInt32();
      MAX_JUN_TUAN_NAME_LENGTH = oc.UnmarshalInt32();
      MAX_GONGGAO_LENGTH = oc.UnmarshalInt32();
      JUN_TUAN_INIT_SHILI = oc.UnmarshalInt32();
      ITEM_JIANCAI_ID = oc.UnmarshalInt32();
      BASE_MEMBER_SIZE = oc.UnmarshalInt32();
      BASE_WUZI_SIZE = oc.UnmarshalInt32();
      ZHENG_ZHAN_DURATION = oc.UnmarshalInt32();
      SPEED_UP_2_LIMIT_LEVEL = oc.UnmarshalInt32();
      SPEED_UP_3_LIMIT_LEVEL = oc.UnmarshalInt32();
      TALKING_DATA_CURRENCY = oc.UnmarshalString();
      JOIN_MINING_ROLE_LEVEL = oc.UnmarshalInt32();
      MAX_ROB_RECORD = oc.UnmarshalInt32();
      ROB_MINE_NAILI_CONSUME = oc.UnmarshalInt32();
      MINE_EXPLOIT_MIN_HERO_LEVEL = oc.UnmarshalInt32();
      JUNTUAN_BATTLE_RANK_MAX = oc.UnmarshalInt32();
      JUNTUAN_BATTLE_MEMBER_MAX = oc.UnmarshalInt32();
      MULTIPLE_SWEEP_VIP_LEVEL = oc.UnmarshalInt32();
      AUTO_JOIN_JUNTUAN_LEVEL = oc.UnmarshalInt32();
      AUTO_JOIN_JUNTUAN_ZHANLI = oc.UnmarshalInt32();
      APPLY_JUNTUAN_LEVEL = oc.UnmarshalInt32();
      APPLY_JUNTUAN_ZHANLI = oc.UnmarshalInt32();
      HERO_RIBATH_3 = oc.UnmarshalInt32();
      HERO_RIBATH_4 = oc.UnmarshalInt32();
      HERO_RIBATH_5 = oc.UnmarshalInt32();
      HERO_RIBATH_6 = oc.UnmarshalInt32();
      HERO_RIBATH_LEVEL_LIMIT = oc.UnmarshalInt32();
      HERO_RIBATH_EXPCARD_ID = oc.UnmarshalInt32();
      HERO_FRAG_XIULIAN_EXP = oc.UnmarshalInt32();
      ZIJIN_EAT_GOLDCARD_DISCOUNT = oc.UnmarshalInt32();
      QNN_HERO_STONE_4 = oc.UnmarshalInt32();
      QNN_HERO_STONE_5 = oc.UnmarshalInt32();
      QNN_HERO_STONE_6 = oc.UnmarshalInt32();
      GENERAL_FRAGID_BLUE = oc.UnmarshalInt32();
      GENERAL_FRAGID_PURSE = oc.UnmarshalInt32();
      GENERAL_FRAGID_ORANGE = oc.UnmarshalInt32();
      GAOJILIUXING_POINTHERO_FRAME = oc.UnmarshalString();
      LIUXING_POINTHERO_FRAME = oc.UnmarshalString();
      GAOJIWUXING_POINTHERO_FRAME = oc.UnmarshalString();
      WUXING_POINTHERO_FRAME = oc.UnmarshalString();
      SIXING_POINTHERO_FRAME = oc.UnmarshalString();
      WABAO_NAME = oc.UnmarshalString();
      WABAO_PIC = oc.UnmarshalString();
      WABAO_DESC = oc.UnmarshalString();
      WABAO_LEVEL_LIMIT = oc.UnmarshalInt32();
      WORLD_BOSS_NAME = oc.UnmarshalString();
      WORLD_BOSS_PIC_1 = oc.UnmarshalString();
      WORLD_BOSS_PIC_2 = oc.UnmarshalString();
      WORLD_BOSS_DESC = oc.UnmarshalString();
      WORLD_BOSS_LEVEL_LIMIT = oc.UnmarshalInt32();
      MONARCH_SKILL_MAX_NUM = oc.UnmarshalInt32();
      CHANGE_AVATAR_MONEY = oc.UnmarshalInt32();
      ITEM_STONEWOOD_ID = oc.UnmarshalInt32();
      ITEM_MiJi_ID = oc.UnmarshalInt32();
      MiJi_SKILL_FAIN_Yuanbao = oc.UnmarshalInt32();
      ITEM_LUCKY_grass_ID = oc.UnmarshalInt32();
      TOWER_INIT_COOL_DOWN = oc.UnmarshalInt32();
      EMPERORSKILL_INIT_COOL_DOWN = oc.UnmarshalInt32();
      FLAG_DISABLE_SKILL = oc.UnmarshalInt32();
      FLAG_TOWER_SKILL = oc.UnmarshalInt32();
      FLAG_SUMMON_BACKUP = oc.UnmarshalInt32();
      FLAG_DISABLE_SUMMON_BACKUP = oc.UnmarshalInt32();
      ACTIVITY_MONTH_CARD_DESC_CLOSE = oc.UnmarshalString();
      ACTIVITY_MONTH_CARD_DESC_OPEN = oc.UnmarshalString();
      WORLD_CHAT_SYSTEM_HEAD = oc.UnmarshalString();
      WORLD_CHAT_SYSTEM_FRAME = oc.UnmarshalString();
      // The last two reads end the record; any bytes left after them are not read.
      ZHU_JIE_MAIN_PICTURE2 = oc.UnmarshalDouble();
      ZHU_JIE_MAIN_PICTURE3 = oc.UnmarshalDouble();
    }
    
    /// <summary>
    /// Public static and not readonly, so any code can overwrite a value, and the next Load
    /// replaces it again.
    /// </summary>
    public static int DEFAULT_MONEY;

    /// <summary>
    /// Given an explicit initial 0, the same value every other int field here holds before Load.
    /// </summary>
    public static int MAX_ROLE_LEVEL = 0;

    public static int MAX_FOOD;

    public static int GENERATE_FOOD_TIME;

    public static int BATTLE_FACTOR_A;

    public static int BATTLE_FACTOR_B;

    public static int BATTLE_FACTOR_C;

    public static int EFFECT_FACTOR_A;

    public static int SHIQI_MAX;

    public static int SKILL_GLOBAL_COOL;

    /// <summary>
    /// Stored as double although Load reads it with UnmarshalFloat.
    /// </summary>
    public static double BATTLE_ARMY_RADIUS;

    public static double PATH_MAX_LENGTH;

    public static int DEFAULT_HISTORY_LEVEL;

    public static string ICON_GOLD;

    public static string ICON_FOOD;

    public static string ICON_GEM;

    public static string ICON_HISTORY;

    public static string ICON_REPU;

    public static string ICON_WUZI;

    public static int FOUR_STAR_LUCKY_POINT;

    public static int THREE_STAR_LUCKY_POINT;

    public static int NORMAL_SEARCH_ITEM_ID;

    public static int ADVANCE_SEARCH_ITEM_ID;

    public static int FANCY_SEARCH_ITEM_ID;

    public static int SELF_BACKUP_TIME;

    public static int RAGE_RANGE;

    public static int RUSH_FINISH_MIN_VER_DISTANCE;

    public static string SPRITE_FRAME_GOLD;

    public static string SPRITE_FRAME_SILVER;

    public static string SPRITE_FRAME_COPPER;

    public static string SPRITE_FRAME_BLACK;

    public static string SPRITE_FRAME_WHITE;

    public static string SPRITE_BATTLE_HEAD_FRAME_BLACK;

    public static string SPRITE_BATTLE_HEAD_FRAME_GOLD;

    public static string SPRITE_BATTLE_HEAD_FRAME_COPPER;

    public static string SPRITE_BATTLE_HEAD_FRAME_SILVER;

    public static string SPRITE_BATTLE_HEAD_FRAME_WHITE;

    public static string SPRITE_GENERAL_FRAME_ZIJIN;

    public static string SPRITE_GENERAL_FRAME_GOLD;

    public static string SPRITE_GENERAL_FRAME_SILVER;

    public static string SPRITE_GENERAL_FRAME_COPPER;

    public static string SPRITE_GENERAL_FRAME_BLACK;

    public static string SPRITE_GENERAL_FRAME_WHITE;

    public static string SPRITE_GENERAL_FRAME_NORMAL;

    public static string SPRITE_GENERAL_FRAME_GREEN;

    public static string SPRITE_GENERAL_FRAME_BLUE;

    public static string SPRITE_GENERAL_FRAME_PURPLE;

    public static string SPRITE_GENERAL_FRAME_ORANGE;

    public static string EQUIP_RANK_WHITE;

    public static string EQUIP_RANK_GREEN;

    public static string EQUIP_RANK_BLUE;

    public static string EQUIP_RANK_PURPLE;

    public static string EQUIP_RANK_ORANGE;

    public static int SCALE_CHANGE_STATUS_ID;

    public static int MAX_ARMY_NUM;

    public static int EXP_CARD_MAX_ID;

    public static int DEFAULT_SEARCH_ID;

    public static int MAX_YUAN_JUN_NUM;

    public static int SEARCH_TONGPAI_ID;

    public static int SEARCH_YINPAI_ID;

    public static int SEARCH_BAOSHI_ID;

    public static int SEARCH_BAOSHI_TEN_ID;

    public static int SEARCH_VIP_ID;

    public static int SEARCH_VIP_TEN_ID;

    public static int SEARCH_VIP_NEED_LEVEL;

    public static int SEARCH_NEED_LEVEL;

    public static int FIRST_CHARGE_ADD_SEARCH_TIMES;

    public static int CHARGE_ADD_SEARCH_TIMES;

    public static int DAILY_ADD_SEARCH_TIMES;

    public static int FIRST_CHARGE_ADD_SEARCH_TIMES_MAX;

    public static int CHARGE_ADD_SEARCH_TIMES_MAX;

    public static int DAILY_ADD_SEARCH_TIMES_MAX;

    public static int TEN_TIME_YUANBAO_SEARCH_PRICE;

    public static string REWARD_ICON_CARD;

    public static string REWARD_ICON_EXP;

    public static string REWARD_ICON_NAILI;

    public static string REWARD_ICON_SCORE;

    public static int HERO_EVOLVE_MAX_LEVEL;

    public static string MINUTE;

    public static string HOUR;

    public static string DAY;

    public static int ASK_FRIEND_ARMY_HUNLI_POINT;

    public static int ASK_NOT_FRIEND_HUNLI_POINT;

    public static int MAX_BUY_NUM;

    public static string CONTINUE_BATTLE;

    public static string HERO_EVOLVE1_PREFIX;

    public static string HERO_EVOLVE2_PREFIX;

    public static string HERO_EVOLVE3_PREFIX;

    public static string HERO_EVOLVE4_PREFIX;

    public static string HERO_EVOLVE5_PREFIX;

    public static int ZHANLI_WULI_FACTOR;

    public static int ZHANLI_ZHILI_FACTOR;

    public static int ZHANLI_BINGLI_FACTOR;

    public static int MAX_ROLE_NAME_LENGTH;

    public static string SEARCH_PANEL_AD_1;

    public static string SEARCH_PANEL_AD_2;

    public static string SEARCH_PANEL_AD_3;

    public static string SEARCH_PANEL_AD_4;

    public static int MAX_UPGRADE_MATERIAL_CARD_NUM;

    public static string EQUIP_COLOR_WHITE;

    public static string EQUIP_COLOR_GREEN;

    public static string EQUIP_COLOR_BLUE;

    public static string EQUIP_COLOR_PURPLE;

    public static string EQUIP_COLOR_ORANGE;

    public static int MAX_NAILI;

    public static int GENERATE_NAILI_TIME;

    public static int TIAN_TI_NAILI;

    public static int TIAN_TI_OPEN_LEVEL;

    public static int BIWU_REFRESH_INTERVAL_TIME;

    public static int FIRST_CHARGE_RATE;

    public static int FIRST_RECHARGE_REWARD_DROP_ID;

    public static int BI_WU_OPEN_LEVEL;

    public static int DAILY_BIWU_NUM;

    public static string ACTIVITY_LABEL_ATLAS;

    public static string ACTIVITY_LABEL_SALE;

    public static string ACTIVITY_LABEL_SUPPLY;

    public static string ACTIVITY_LABEL_FIRST_RECHARGE;

    public static string ACTIVITY_LABEL_EXCHANGE;

    public static string ACTIVITY_LABEL_MONTH_CARD;

    public static int FOOD_SUPPLY;

    public static string STAGE_BINGZHONG_ICON_DAODUN;

    public static string STAGE_BINGZHONG_ICON_GONGBIN;

    public static string STAGE_BINGZHONG_ICON_QIBIN;

    public static string STAGE_BINGZHONG_ICON_QIANGBIN;

    public static string STAGE_BINGZHONG_ATLAS;

    public static int CHAT_MESSAGE_MAX_LENGTH;

    public static int HERO_EVOLVE1_HERO_NUM;

    public static int HERO_EVOLVE2_HERO_NUM;

    public static int HERO_EVOLVE3_HERO_NUM;

    public static int HERO_EVOLVE4_HERO_NUM;

    public static int HERO_EVOLVE5_HERO_NUM;

    public static int TUPO1_HERONUM;

    public static int TUPO2_HERONUM;

    public static int TUPO3_HERONUM;

    public static int TUPO4_HERONUM;

    public static int TUPO5_HERONUM;

    public static int TUPO6_HERONUM;

    public static int HERO_EVOLVE1_HERO_LEVEL;

    public static int HERO_EVOLVE2_HERO_LEVEL;

    public static int HERO_EVOLVE3_HERO_LEVEL;

    public static int HERO_EVOLVE4_HERO_LEVEL;

    public static int HERO_EVOLVE5_HERO_LEVEL;

    public static int HERO_MAX_LEVEL;

    public static int LEVEL_DIFF_BETWEEN_HERO_AND_ROLE;

    public static int HERO_BREAK_XIULIAN_4STAR_FACTOR;

    public static int HERO_BREAK_XIULIAN_5STAR_FACTOR;

    /// <summary>
    /// Stored as double and read with UnmarshalDouble.
    /// </summary>
    public static double HERO_BREAK_EVOLVE_FACTOR;

    public static double HERO_BREAK_JIBAN_FACTOR;

    public static int OPEN_JIBAN_HERO_EVOLVE_LEVEL;

    public static int DAILY_WORLD_CHAT_NUM;

    public static int REFRESH_JIANGHUN_PRICE;

    public static int RESET_STAGE_PRICE;

    public static string FRAG_EQUIP_ATLAS_SPRITE;

    public static string FRAG_HERO_ATLAS_SPRITE;

    public static int HERO_CHAPTER_DEPEND_STAGE_ID;

    public static string ICON_HUNLI;

    public static string ICON_GONGJI;

    public static string ICON_YUELI;

    public static int FREE_BAOSHI_SEARCH_TIME;

    public static int ITEM_JINGTIE_ID;

    public static int TIAN_TI_REFRESH_OPPONENT_TIME;

    /// <summary>
    /// false until Load reads the record's bool.
    /// </summary>
    public static bool CHARGE_ENABLED;

    public static int BUY_YUEKA_DAY_AHEAD;

    /// <summary>
    /// A string like the other text constants here: null until Load runs.
    /// </summary>
    public static string MAIN_SCENE_NAME;

    /// <summary>
    /// Read with UnmarshalDouble; 0.0 before Load.
    /// </summary>
    public static double SPEED_UP_2;

    public static double SPEED_UP_3;

    public static int MAX_JIBAN;

    public static int ACTIVE_JIBAN1_EVOVLE_LEVEL;

    public static int ACTIVE_JIBAN2_EVOVLE_LEVEL;

    public static int ACTIVE_JIBAN3_EVOVLE_LEVEL;

    public static string ACTIVE_JIBAN1_TIP;

    public static string ACTIVE_JIBAN2_TIP;

    public static string ACTIVE_JIBAN3_TIP;

    public static int MAX_XIU_LIAN_LEVEL;

    public static double SAME_TYPE_HERO_EXP_RATE;

    public static double SAME_TYPE_HERO_ADDON_RATE;

    public static int OPEN_XIU_LIAN_LEVEL;

    public static int XIULIAN_EXP1;

    public static int XIULIAN_EXP2;

    public static int XIULIAN_EXP3;

    public static int XIULIAN_EXP4;

    public static int XIULIAN_EXP5;

    public static int XIULIAN_EXP6;

    public static string ICON_SMALL_GOLD;

    public static string ICON_SMALL_GEM;

    public static string ICON_SMALL_HUNLI;

    public static int HERO_BBS_PAGE_SIZE;

    public static int MINIMUM_LEVEL_RANK;

    public static int MINIMUM_ZHANLI_RANK;

    public static string NO_RANK;

    public static int JOIN_JUN_TUAN_LEVEL;

    public static int CREATE_JUN_TUAN_LEVEL;

    public static int CREATE_JUN_TUAN_YUANBAO;

    public static int CHAT_FREQUENCY_MIN;

    public static int CHAT_FREQUENCY_MAX;

    public static int CHAT_FREQUENCY_STEP;

    public static int MAX_FU_TUAN_ZHANG;

    public static int KAIKEN_PUTONG_ID;

    public static int KAIKEN_JINGLIANG_ID;

    public static int DUANZAO_PUTONG_ID;

    public static int DUANZAO_JINGLIANG_ID;

    public static int MAX_JUN_TUAN_SEHNQING;

    public static int MAX_JUN_TUAN_NAME_LENGTH;

    public static int MAX_GONGGAO_LENGTH;

    public static int JUN_TUAN_INIT_SHILI;

    public static int ITEM_JIANCAI_ID;

    public static int BASE_MEMBER_SIZE;

    public static int BASE_WUZI_SIZE;

    public static int ZHENG_ZHAN_DURATION;

    public static int SPEED_UP_2_LIMIT_LEVEL;

    public static int SPEED_UP_3_LIMIT_LEVEL;

    public static string TALKING_DATA_CURRENCY;

    public static int JOIN_MINING_ROLE_LEVEL;

    public static int MAX_ROB_RECORD;

    public static int ROB_MINE_NAILI_CONSUME;

    public static int MINE_EXPLOIT_MIN_HERO_LEVEL;

    public static int JUNTUAN_BATTLE_RANK_MAX;

    public static int JUNTUAN_BATTLE_MEMBER_MAX;

    public static int MULTIPLE_SWEEP_VIP_LEVEL;

    public static int AUTO_JOIN_JUNTUAN_LEVEL;

    public static int AUTO_JOIN_JUNTUAN_ZHANLI;

    public static int APPLY_JUNTUAN_LEVEL;

    public static int APPLY_JUNTUAN_ZHANLI;

    public static int HERO_RIBATH_3;

    public static int HERO_RIBATH_4;

    public static int HERO_RIBATH_5;

    public static int HERO_RIBATH_6;

    public static int HERO_RIBATH_LEVEL_LIMIT;

    public static int HERO_RIBATH_EXPCARD_ID;

    public static int HERO_FRAG_XIULIAN_EXP;

    public static int ZIJIN_EAT_GOLDCARD_DISCOUNT;

    public static int QNN_HERO_STONE_4;

    public static int QNN_HERO_STONE_5;

    public static int QNN_HERO_STONE_6;

    public static int GENERAL_FRAGID_BLUE;

    public static int GENERAL_FRAGID_PURSE;

    public static int GENERAL_FRAGID_ORANGE;

    public static string GAOJILIUXING_POINTHERO_FRAME;

    public static string LIUXING_POINTHERO_FRAME;

    public static string GAOJIWUXING_POINTHERO_FRAME;

    public static string WUXING_POINTHERO_FRAME;

    public static string SIXING_POINTHERO_FRAME;

    public static string WABAO_NAME;

    public static string WABAO_PIC;

    public static string WABAO_DESC;

    public static int WABAO_LEVEL_LIMIT;

    public static string WORLD_BOSS_NAME;

    public static string WORLD_BOSS_PIC_1;

    public static string WORLD_BOSS_PIC_2;

    public static string WORLD_BOSS_DESC;

    public static int WORLD_BOSS_LEVEL_LIMIT;

    public static int MONARCH_SKILL_MAX_NUM;

    public static int CHANGE_AVATAR_MONEY;

    public static int ITEM_STONEWOOD_ID;

    public static int ITEM_MiJi_ID;

    public static int MiJi_SKILL_FAIN_Yuanbao;

    public static int ITEM_LUCKY_grass_ID;

    public static int TOWER_INIT_COOL_DOWN;

    public static int EMPERORSKILL_INIT_COOL_DOWN;

    public static int FLAG_DISABLE_SKILL;

    public static int FLAG_TOWER_SKILL;

    public static int FLAG_SUMMON_BACKUP;

    public static int FLAG_DISABLE_SUMMON_BACKUP;

    public static string ACTIVITY_MONTH_CARD_DESC_CLOSE;

    public static string ACTIVITY_MONTH_CARD_DESC_OPEN;

    public static string WORLD_CHAT_SYSTEM_HEAD;

    public static string WORLD_CHAT_SYSTEM_FRAME;

    public static double ZHU_JIE_MAIN_PICTURE2;

    /// <summary>
    /// The last field Load assigns; it stays 0.0 until then.
    /// </summary>
    public static double ZHU_JIE_MAIN_PICTURE3;
  }
  /// <summary>
  /// Same id, desc, num, dropId layout as ChargeActivityCfg, read from its own file into its own
  /// collections.
  /// </summary>
  public class ConsumeActivityCfg {
    public const string Path = "cfg.ConsumeActivityCfg.oc"; 
    static List<ConsumeActivityCfg> allList;

    public int id;
    public string desc;
    public int num;
    public int dropId;
    
    public ConsumeActivityCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.desc = oc.UnmarshalString();
      this.num = oc.UnmarshalInt32();
      this.dropId = oc.UnmarshalInt32();
    }

    static Dictionary<int,ConsumeActivityCfg> all = null;

    /// <summary>
    /// Built the same way as the other table loaders; the duplicate and empty-input behaviour
    /// described for ActivityCloudBuyCfg.Load holds here too.
    /// </summary>
    public static void Load(byte[] bytes){
      all = new Dictionary<int, ConsumeActivityCfg>();
      allList = new List<ConsumeActivityCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        ConsumeActivityCfg item = new ConsumeActivityCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Codes 0 to 2.
  /// </summary>
  public sealed class ConsumeType {

    public const int Money = 0;

    public const int Yuanbao = 1;

    public const int History = 2;
  }
  /// <summary>
  /// Codes 0 and 1. They overlap numerically with ConsumeType, so an int alone does not tell which
  /// set it belongs to.
  /// </summary>
  public sealed class Currency {

    public const int Yuanbao = 0;

    public const int RMB = 1;
  }
  /// <summary>
  /// Row of an id, six consecutive ints whose names end in Next, and curDamage and heightFactor at
  /// the end.
  /// </summary>
  public class DefenseTowerCfg {
    public const string Path = "cfg.DefenseTowerCfg.oc"; 
    static List<DefenseTowerCfg> allList;

    public int id;
    public int needMoney2Next;
    public int needWood2Next;
    public int needYuanbao2Next;
    public int limitMonarchLevel2Next;
    public int limitMilitaryRank2Next;
    public int curDamage;
    public int heightFactor;
    
    /// <summary>
    /// All eight values are ints, so a column swap on the writer side loads silently with the
    /// numbers exchanged; only the order of these reads decides which field gets which value.
    /// </summary>
    public DefenseTowerCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.needMoney2Next = oc.UnmarshalInt32();
      this.needWood2Next = oc.UnmarshalInt32();
      this.needYuanbao2Next = oc.UnmarshalInt32();
      this.limitMonarchLevel2Next = oc.UnmarshalInt32();
      this.limitMilitaryRank2Next = oc.UnmarshalInt32();
      this.curDamage = oc.UnmarshalInt32();
      this.heightFactor = oc.UnmarshalInt32();
    }

    static Dictionary<int,DefenseTowerCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, DefenseTowerCfg>();
      allList = new List<DefenseTowerCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        DefenseTowerCfg item = new DefenseTowerCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Four-int row: id, startNum, curNum, cd.
  /// </summary>
  public class DefenseTowerCoolDownCdCfg {
    public const string Path = "cfg.DefenseTowerCoolDownCdCfg.oc"; 
    static List<DefenseTowerCoolDownCdCfg> allList;

    public int id;
    public int startNum;
    public int curNum;
    public int cd;
    
    /// <summary>
    /// startNum, curNum and cd are stored as read, with no check between them or against other
    /// rows.
    /// </summary>
    public DefenseTowerCoolDownCdCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.startNum = oc.UnmarshalInt32();
      this.curNum = oc.UnmarshalInt32();
      this.cd = oc.UnmarshalInt32();
    }

    static Dictionary<int,DefenseTowerCoolDownCdCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, DefenseTowerCoolDownCdCfg>();
      allList = new List<DefenseTowerCoolDownCdCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        DefenseTowerCoolDownCdCfg item = new DefenseTowerCoolDownCdCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }
  }
  /// <summary>
  /// Two-int nested record with no table, read from the current cursor position: dropDetailId, then
  /// probability.
  /// </summary>
  public class DropDetailInfo {
    
    public int dropDetailId;
    public int probability;
    
    public DropDetailInfo(Share.Octets oc) {
      this.dropDetailId = oc.UnmarshalInt32();
      this.probability = oc.UnmarshalInt32();
    }
  }
  /// <summary>
  /// Row of id, an int type, a desc string and a variable-length int list.
  /// </summary>
  public class DropFromCfg {
    public const string Path = "cfg.DropFromCfg.oc"; 
    static List<DropFromCfg> allList;

    public int id;
    public int type;
    public string desc;
    public List<int> stages;
    
    public DropFromCfg(Share.Octets oc) {
      this.id = oc.UnmarshalInt32();
      this.type = oc.UnmarshalInt32();
      this.desc = oc.UnmarshalString();
      // Created before the count is read, so stages is empty rather than null when the count is
      // zero.
      this.stages = new List<int>();
      // Inner count. Example: a count of 3 followed by the ints 11, 12 and 13 gives stages [11,
      // 12, 13], and the next row starts right after 13.
      int _n = oc.UnmarshalSize();
      for(int _i=0; _i<_n; ++_i) {
        this.stages.Add(oc.UnmarshalInt32());
      }
    }

    static Dictionary<int,DropFromCfg> all = null;

    public static void Load(byte[] bytes){
      all = new Dictionary<int, DropFromCfg>();
      allList = new List<DropFromCfg>();
      Share.Octets oc = Share.Octets.wrap(bytes);
      int cnt = oc.UnmarshalSize();
      for(int i=0;i<cnt;i++){
        DropFromCfg item = new DropFromCfg(oc);
        Debug.Assert(item != null, "invalid config detected: " + Path);
        Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
        all[item.id] = item;
        allList.Add(item);
      }
    }

    /// <summary>
    /// null for an id that is not in the table.
    /// </summary>
    public static DropFromCfg Get(int id){
      // A missing id gives null; a call before Load throws NullReferenceException because the
      // dictionary is still null.
      DropFromCfg item;
      all.TryGetValue(id, out item);
      return item;
    }
  }
  /// <summary>
  /// Codes 0 and 1. DropFromCfg.type is a plain int and is not checked against them.
  /// </summary>
  public sealed class DropFromType {

    public const int Fuben = 0;

    public const int Huodong = 1;
  }
  /// <summary>
  /// Four-int nested record with no table: dropType, value, num and probability in that order, read
  /// from wherever the passed cursor stands.
  /// </summary>
  public class DropInfo {
    
    public int dropType;
    public int value;
    public int num;
    public int probability;
    
    public DropInfo(Share.Octets oc) {
      this.dropType = oc.UnmarshalInt32();
      this.value = oc.UnmarshalInt32();
      this.num = oc.UnmarshalInt32();
      this.probability = oc.UnmarshalInt32();
    }
  }
}
