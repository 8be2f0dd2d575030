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
    static readonly string[] Areas = { "activity", "arena", "friend", "mail", "task", "wabao", "worldboss", "activity1", "gift", "gm", "monarch" };

    static object hit;
    static void Hit(object msg) { hit = msg; }

    static byte[] Bytes(Message m) { return m.marshal(new Octets()).getBytes(); }

    static T Show<T>(GameHarness h, object param = null) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG, param);
        h.Until(() => UnityEngine.Object.FindObjectOfType<T>() != null && UnityEngine.Object.FindObjectOfType<T>().gameObject.activeInHierarchy);
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    static GameObject Find(View v, string path) { return v.transform.Find(path).gameObject; }
    static void Click(View v, string path) { UICamera.Notify(Find(v, path), "OnClick", null); }
    static string Text(View v, string path) { return Find(v, path).GetComponent<UILabel>().text; }

    [Fact]
    public void EveryServerMessageOfTheAreasDecodesAndReachesItsHandler()
    {
        using var h = new GameHarness();
        List<Message> msgs = AllMsgs.All.Where(m => Areas.Contains(m.GetType().Namespace.Split('.')[0]) && m.GetType().Name.StartsWith("S")).ToList();
        Assert.Equal(124, msgs.Count);
        foreach (Message proto in msgs)
        {
            Type t = proto.GetType();
            Message sent = (Message)Activator.CreateInstance(t);
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.FieldType == typeof(int)) f.SetValue(sent, 7);
                else if (f.FieldType == typeof(long)) f.SetValue(sent, 1L << 40);
                else if (f.FieldType == typeof(string)) f.SetValue(sent, "s");
                else if (f.FieldType == typeof(bool)) f.SetValue(sent, true);
            FieldInfo handler = t.GetField("handler", BindingFlags.Public | BindingFlags.Static);
            object old = handler.GetValue(null);
            handler.SetValue(null, Delegate.CreateDelegate(handler.FieldType, typeof(MessageAreaTests).GetMethod("Hit", BindingFlags.NonPublic | BindingFlags.Static)));
            hit = null;
            h.Send(sent, () => hit != null);
            handler.SetValue(null, old);
            Assert.IsType(t, hit);
            Assert.Equal(Bytes(sent), Bytes((Message)hit));
        }
    }

    [Fact]
    public void AddFriendPanelSendsTheFriendRequest()
    {
        using var h = new GameHarness();
        AddFriendPanel p = Show<AddFriendPanel>(h, new Friend { roleId = 5000000001L, name = "Zhao", level = 12 });
        Assert.Equal("Zhao", Text(p, "m_name"));
        Click(p, "btn_ok");
        CFriendRequest c = h.Received<CFriendRequest>();
        Assert.Equal(5000000001L, c.roleId);
        Assert.True(c.sendNotification);
        Assert.False(p.gameObject.activeSelf);
    }

    [Fact]
    public void RoleInfoPanelSkillAvatarAndSalaryRequests()
    {
        using var h = new GameHarness();
        h.Send(new SMonarchInfo { skills = new List<MonarchSkill> { new MonarchSkill { skillId = 11 }, new MonarchSkill { skillId = 12 } } },
            () => MonarchMgr.Instance.Info.skills.Count == 2);
        RoleInfoPanel2 p = Show<RoleInfoPanel2>(h);
        Assert.False(Find(p, "grp_skill3").activeSelf);
        Click(p, "btn_chang_head");
        h.Received<CChangeAvatar>();
        Click(p, "txt_zhiwei");
        h.Received<CGetSalaryMilitary>();
        Click(p, "grp_skill2");
        Click(p, "btn_use_skill");
        Assert.Equal(12, h.Received<CSkillUse>().skillId);
        h.Send(new SSkillUse { skillId = 12, remainTime = 30 }, () => Text(p, "txt_cold_time") == "30");
        Click(p, "btn_upgrade");
        Assert.Equal(12, h.Received<CSkillUpgrade>().skillId);
        h.Send(new SSkillUpgrade { oldSkillId = 12, skillId = 13 }, () => MonarchMgr.Instance.GetSkill(13) != null);
        // The upgraded skill stays selected: the reset names it.
        Click(p, "btn_reset");
        Assert.Equal(13, h.Received<CSkillReset>().skillId);
        h.Send(new SSkillReset { skillId = 13, skillIds = new List<MonarchSkill> { new MonarchSkill { skillId = 21 }, new MonarchSkill { skillId = 22 } } },
            () => UnityEngine.Object.FindObjectOfType<RoleSkillReset>() != null);
        RoleSkillReset r = UnityEngine.Object.FindObjectOfType<RoleSkillReset>();
        Click(r, "grp_skill2");
        Click(r, "btn_exchange");
        CSkillChoose choose = h.Received<CSkillChoose>();
        Assert.Equal(13, choose.oldSkillId);
        Assert.Equal(22, choose.skillId);
        h.Send(new SSkillChoose { oldSkillId = 13, newSkill = new MonarchSkill { skillId = 22 } }, () => MonarchMgr.Instance.GetSkill(22) != null);
        Assert.Null(MonarchMgr.Instance.GetSkill(13));
    }

    [Fact]
    public void GmConsoleOpensForAGmAndSendsTheCommand()
    {
        using var h = new GameHarness();
        GmConsole p = Show<GmConsole>(h);
        h.Received<CCheckIsGm>();
        GameObject input = Find(p, "inp_cmd");
        Assert.False(input.activeSelf);
        h.Send(new SUserIsGm(), () => input.activeSelf);
        input.GetComponent<UIInput>().value = "additem 1 10";
        UICamera.Notify(input, "OnSubmit", null);
        Assert.Equal("additem 1 10", h.Received<CGMCommand>().cmd);
        Assert.Equal("additem 1 10", Text(p, "txt_content"));
        Assert.Equal("", input.GetComponent<UIInput>().value);
    }
}
