/*
 * Tests the shared serialization layer through config tables and a hand-built message. Rows are
 * built without constructors, packed with Misc's marsh helpers and passed to each table's Load.
 * They are then read back through the table's private static "all" dictionary or its lookup
 * methods. The last test packs a nested message into Octets and unpacks it into a fresh object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using cfg;
using Share;
using Xunit;

public class ShareTests
{
    /// <summary>
    /// Builds an instance without running any constructor, so every field starts at null, zero or
    /// false.
    /// </summary>
    static T Row<T>() { return (T)RuntimeHelpers.GetUninitializedObject(typeof(T)); }

    /// <summary>
    /// Reads the table's private static field named all by reflection, so a test can check its rows
    /// and whether Load kept the same dictionary object.
    /// </summary>
    static IDictionary All<T>() { return (IDictionary)typeof(T).GetField("all", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }

    /// <summary>
    /// Builds a drop row with one fixed drop; detailIds stays null here and is expected back as an
    /// empty collection.
    /// </summary>
    static DropItemCfg Drop(int id, int value)
    {
        FixDrop f = Row<FixDrop>();
        f.value = value;
        DropItemCfg d = Row<DropItemCfg>();
        d.id = id;
        d.fixDrops = new List<FixDrop> { f };
        d.relation = true;
        return d;
    }

    [Fact]
    public void GameConfigTableLoadsAndKeepsItsRowsOnWrongOrTruncatedBytes()
    {
        byte[] bytes = Misc.marsh_array(new List<DropItemCfg> { Drop(3, 30), Drop(4, 40) });
        DropItemCfg.Load(bytes);
        IDictionary all = All<DropItemCfg>();
        DropItemCfg d = (DropItemCfg)all[4];
        Assert.Equal(40, d.fixDrops[0].value);
        Assert.True(d.relation);
        Assert.Empty(d.detailIds);
        EmperorCfg e = Row<EmperorCfg>();
        // Bytes packed from another row type make Load throw InvalidCastException, and
        // bytes[..^1], one byte short, make it throw MarshalException; afterwards All still
        // returns the same dictionary object.
        Assert.Throws<InvalidCastException>(() => DropItemCfg.Load(Misc.marsh_array(new List<EmperorCfg> { e })));
        Assert.Throws<MarshalException>(() => DropItemCfg.Load(bytes[..^1]));
        Assert.Same(all, All<DropItemCfg>());
    }

    [Fact]
    public void ChapterLookupsFindRowsAndStages()
    {
        List<StageCfg> stages = new List<StageCfg>();
        foreach (int id in new[] { 101, 201, 102 })
        {
            StageCfg s = Row<StageCfg>();
            s.id = id;
            // Integer division puts stages 101 and 102 in chapter 1 and 201 in chapter 2.
            s.chapterId = id / 100;
            stages.Add(s);
        }
        StageCfg.Load(Misc.marsh_rows(stages));
        ChapterReward r = Row<ChapterReward>();
        r.dropId = 9;
        ChapterCfg c1 = Row<ChapterCfg>(), c2 = Row<ChapterCfg>();
        c1.id = 1;
        c1.rewards = new List<ChapterReward> { r };
        c1.mapResource = "m1";
        c2.id = 2;
        byte[] bytes = Misc.marsh_rows(new List<ChapterCfg> { c1, c2 });
        ChapterCfg.Load(bytes);
        Assert.Equal(2, ChapterCfg.GetAll().Count);
        ChapterCfg c = ChapterCfg.Get(ChapterCfg.GetChapterIDByStageID(102));
        Assert.Equal("m1", c.mapResource);
        Assert.Equal(9, c.rewards[0].dropId);
        // Chapter 1 collects its stage ids in load order, 101 then 102, leaving out 201.
        Assert.Equal(new[] { 101, 102 }, c.stageIds);
        Assert.Null(ChapterCfg.Get(3));
        // After a load cut one byte short, chapter 1, which comes before the cut, is still found
        // and chapter 2 is not.
        Assert.Throws<MarshalException>(() => ChapterCfg.Load(bytes[..^1]));
        Assert.NotNull(ChapterCfg.Get(1));
        Assert.Null(ChapterCfg.Get(2));
    }

    class Item : Marshal { public string name; public long n; }

    /// <summary>
    /// Mixes byte, nested list and single rows, dictionary, set, raw Octets and double fields for
    /// the round trip.
    /// </summary>
    class Msg : Marshal
    {
        public static int count;
        public System.Action done;
        public byte b;
        public List<Item> items;
        public Item one;
        public Dictionary<int, float> map;
        public HashSet<long> ids;
        public Octets data;
        public double x;
    }

    [Fact]
    public void MarshalRoundTrip()
    {
        Msg m = new Msg { b = 200, items = new List<Item> { new Item { name = "名", n = long.MinValue } }, x = -0.5 };
        m.map = new Dictionary<int, float> { { -1, 1.5f } };
        m.ids = new HashSet<long> { 1L << 40 };
        m.data = Octets.wrap(new byte[] { 7, 8 });
        m.type = 5;
        Octets oc = new Octets();
        // oc's bytes are wrapped as a new reader so unmarsh_1_6 reads them from the start.
        oc.marsh_1_6(m);
        Octets rd = Octets.wrap(oc.getBytes());
        Msg back = new Msg();
        rd.unmarsh_1_6(back);
        // Nothing is left unread; type, set to 5, comes back 0, and one, left null, comes back as
        // an object whose name is empty.
        Assert.Equal(0, rd.remain());
        Assert.Equal(0, back.type);
        Assert.Equal(200, back.b);
        Assert.Equal("名", back.items[0].name);
        Assert.Equal(long.MinValue, back.items[0].n);
        Assert.Equal("", back.one.name);
        Assert.Equal(1.5f, back.map[-1]);
        Assert.Contains(1L << 40, back.ids);
        Assert.Equal(new byte[] { 7, 8 }, back.data.getBytes());
        Assert.Equal(-0.5, back.x);
    }
}
