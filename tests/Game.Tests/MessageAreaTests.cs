/*
 * Checks the game's message areas. Every server message of the listed namespaces is filled, sent
 * through the harness and must reach its static handler with the same bytes. Several panels are
 * then driven through their requests and replies. Show opens a view on the dialog layer and waits
 * until it is active, while Find, Click and Text reach children of a shown view by path. The
 * static hit field carries the message from Hit back to the decoding test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using friend.msg;
using gm.msg;
using monarch.msg;
using online;
using Share;
using UnityEngine;
using Xunit;
using Message = Net.Message;

public class MessageAreaTests
{
    /// <summary>
    /// Matched against the first segment of each message type's namespace.
    /// </summary>
    static readonly string[] Areas = { "activity", "arena", "friend", "mail", "task", "wabao", "worldboss", "activity1", "gift", "gm", "monarch" };

    static object hit;
    /// <summary>
    /// Taking object lets Hit be bound to the handler delegate of any message type whose message
    /// parameter is a reference type.
    /// </summary>
    static void Hit(object msg) { hit = msg; }

    /// <summary>
    /// Marshals into a fresh Octets so two messages can be compared byte for byte.
    /// </summary>
    static byte[] Bytes(Message m) { return m.marshal(new Octets()).getBytes(); }

    static T Show<T>(GameHarness h, object param = null) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG, param);
        h.Until(() => UnityEngine.Object.FindObjectOfType<T>() != null && UnityEngine.Object.FindObjectOfType<T>().gameObject.activeInHierarchy);
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    static GameObject Find(View v, string path) { return v.transform.Find(path).gameObject; }
    static void Click(View v, string path) { GameHarness.Notify(Find(v, path), "OnClick", null); }
    static string Text(View v, string path) { return Find(v, path).GetComponent<UILabel>().text; }

    [Fact]
    public void EveryServerMessageOfTheAreasDecodesAndReachesItsHandler()
    {
        using var h = new GameHarness();
        List<Message> msgs = AllMsgs.All.Where(m => Areas.Contains(m.GetType().Namespace.Split('.')[0]) && m.GetType().Name.StartsWith("S")).ToList();
        // The count pins the set of messages, so adding or removing one in these areas fails the
        // test until the number is changed.
        Assert.Equal(124, msgs.Count);
        foreach (Message proto in msgs)
        {
            Type t = proto.GetType();
            Message sent = (Message)Activator.CreateInstance(t);
            // Only public int, long, string and bool fields get values; lists and nested messages
            // keep their defaults. 1L << 40 is 1099511627776, past 32 bits, so a long cut to an
            // int would change the bytes.
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.FieldType == typeof(int)) f.SetValue(sent, 7);
                else if (f.FieldType == typeof(long)) f.SetValue(sent, 1L << 40);
                else if (f.FieldType == typeof(string)) f.SetValue(sent, "s");
                else if (f.FieldType == typeof(bool)) f.SetValue(sent, true);
            FieldInfo handler = t.GetField("handler", BindingFlags.Public | BindingFlags.Static);
            // The handler is swapped for Hit and put back before the asserts, so a failing assert
            // never leaves Hit installed for later messages or tests.
            object old = handler.GetValue(null);
            handler.SetValue(null, Delegate.CreateDelegate(handler.FieldType, typeof(MessageAreaTests).GetMethod("Hit", BindingFlags.NonPublic | BindingFlags.Static)));
            hit = null;
            h.Send(sent, () => hit != null);
            handler.SetValue(null, old);
            Assert.IsType(t, hit);
            // Comparing the marshalled bytes checks every field, including those left at their
            // defaults.
            Assert.Equal(Bytes(sent), Bytes((Message)hit));
        }
    }

    [Fact]
    public void AddFriendPanelSendsTheFriendRequest()
    {
        using var h = new GameHarness();
        // 5000000001 is past the int range, so roleId must stay a long through the panel into
        // CFriendRequest.
        AddFriendPanel p = Show<AddFriendPanel>(h, new Friend { roleId = 5000000001L, name = "Zhao", level = 12 });
        Assert.Equal("Zhao", Text(p, "m_name"));
        Click(p, "btn_ok");
        CFriendRequest c = h.Received<CFriendRequest>();
        Assert.Equal(5000000001L, c.roleId);
        Assert.True(c.sendNotification);
        Assert.False(p.gameObject.activeSelf);
    }

    [Fact]
    public void RoleInfoShowsTheRoleRankSalaryAndSkillsAndTheirReplies()
    {
        using var h = new GameHarness();
        h.Enter();
        // Two skills leave no third skill group on the panel, and rank 1 shows as Captain.
        h.Send(new SMonarchInfo { militaryRankId = 1, militaryRankAward = true, skills = new List<MonarchSkill> { new MonarchSkill { skillId = 201, skillCategory = 1 }, new MonarchSkill { skillId = 101 } } },
            () => MonarchMgr.Instance.Info.skills.Count == 2);
        h.Click("btn_role");
        h.Until(() => GameHarness.Text("RoleInfoPanel2/txt_name") == "Hero");
        Assert.Equal("Captain", GameHarness.Text("RoleInfoPanel2/txt_zhiwei"));
        Assert.Null(GameHarness.Find("RoleInfoPanel2/grp_skill3"));
        h.Click("RoleInfoPanel2/btn_chang_head");
        h.Received<CChangeAvatar>();
        h.Send(new SChangeAvatar { allAvatarUnlock = new List<int> { 1, 2 } }, () => MonarchMgr.Instance.UnlockedAvatars.Count == 2);
        h.Send(new SUnlockHeroAvatar { avatarId = 3 }, () => MonarchMgr.Instance.UnlockedAvatars.Contains(3));
        h.Click("RoleInfoPanel2/txt_zhiwei");
        h.Received<CGetSalaryMilitary>();
        // Each click sends one request and each reply must update the panel: the salary shows a
        // reward tip, the used skill a cooldown of 30, the upgrade to 102 shows Lv.2, and the
        // reset offers 111, which the exchange sends with 102 as the old skill.
        h.Send(new SGetSalaryMilitary { militaryId = 1 }, () => GameHarness.Text("RewardTip/grp_reward_tip_1/txt_tip") == "Silver x500");
        h.Click("RoleInfoPanel2/grp_skill2");
        Assert.Equal("Fortune", GameHarness.Text("RoleInfoPanel2/txt_skillName"));
        h.Click("RoleInfoPanel2/btn_use_skill");
        Assert.Equal(101, h.Received<CSkillUse>().skillId);
        h.Send(new SSkillUse { skillId = 101, remainTime = 30 }, () => GameHarness.Text("RoleInfoPanel2/txt_cold_time") == "30");
        h.Click("RoleInfoPanel2/btn_upgrade");
        Assert.Equal(101, h.Received<CSkillUpgrade>().skillId);
        h.Send(new SSkillUpgrade { oldSkillId = 101, skillId = 102 }, () => GameHarness.Text("RoleInfoPanel2/txt_skilllevel") == "Lv.2");
        h.Click("RoleInfoPanel2/btn_reset");
        Assert.Equal(102, h.Received<CSkillReset>().skillId);
        h.Send(new SSkillReset { skillId = 102, skillIds = new List<MonarchSkill> { new MonarchSkill { skillId = 201, skillCategory = 1 }, new MonarchSkill { skillId = 111 } } },
            () => GameHarness.Text("RoleSkillReset/grp_skill2/txt_name") == "Recruit");
        h.Click("RoleSkillReset/grp_skill2");
        h.Click("RoleSkillReset/btn_exchange");
        CSkillChoose choose = h.Received<CSkillChoose>();
        Assert.Equal(102, choose.oldSkillId);
        Assert.Equal(111, choose.skillId);
        h.Send(new SSkillChoose { oldSkillId = 102, newSkill = new MonarchSkill { skillId = 111 } }, () => GameHarness.Text("RoleInfoPanel2/txt_skillName") == "Recruit");
    }

    [Fact]
    public void ASkillReplyBeforeRoleInfoFirstOpensIsKept()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Send(new SMonarchInfo { skills = new List<MonarchSkill> { new MonarchSkill { skillId = 101 } } }, () => MonarchMgr.Instance.Info.skills.Count == 1);
        // The upgrade arrives before the panel has ever opened, yet the new level and the cooldown
        // of 30 must show when it does.
        h.Send(new SSkillUpgrade { oldSkillId = 101, skillId = 102, remainTime = 30 }, () => MonarchMgr.Instance.GetSkill(102) != null);
        h.Click("btn_role");
        h.Until(() => GameHarness.Text("RoleInfoPanel2/txt_skilllevel") == "Lv.2");
        Assert.Equal("30", GameHarness.Text("RoleInfoPanel2/txt_cold_time"));
    }

    [Fact]
    public void RoleInfoShowsTheHeadOfTheAvatarAndItsChange()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Send(new SMonarchInfo { avatarId = 1, skills = new List<MonarchSkill>() }, () => MonarchMgr.Instance.Info.avatarId == 1);
        h.Click("btn_role");
        // The null check covers the polls before the panel and its head exist.
        Func<string> head = () => GameHarness.Find("RoleInfoPanel2/m_head")?.GetComponent<UISprite>().spriteName;
        h.Until(() => head() == "head_zhaoyun");
        // SConfirmAvatar must change the head, and a later SMonarchInfo with avatar 1 must set it
        // back.
        h.Send(new SConfirmAvatar { avatarId = 2 }, () => head() == "head_guanyu");
        h.Send(new SMonarchInfo { avatarId = 1, skills = new List<MonarchSkill>() }, () => head() == "head_zhaoyun");
    }

    [Fact]
    public void GmConsoleOpensForAGmAndSendsTheCommand()
    {
        using var h = new GameHarness();
        GmConsole p = Show<GmConsole>(h);
        // Opening the console sends CCheckIsGm, and the command input stays hidden until SUserIsGm
        // arrives.
        h.Received<CCheckIsGm>();
        GameObject input = Find(p, "inp_cmd");
        Assert.False(input.activeSelf);
        h.Send(new SUserIsGm(), () => input.activeSelf);
        input.GetComponent<UIInput>().value = "additem 1 10";
        // Submitting must send the command, echo it into txt_content and empty the input.
        GameHarness.Notify(input, "OnSubmit", null);
        Assert.Equal("additem 1 10", h.Received<CGMCommand>().cmd);
        Assert.Equal("additem 1 10", Text(p, "txt_content"));
        Assert.Equal("", input.GetComponent<UIInput>().value);
    }
}
