using UnityEngine;

/// <summary>
/// Name:武将信息-羁绊面板-羁绊补丁
/// </summary>
public class GHeroInfoJiban : MonoBehaviour
{
    /// <summary>
    /// 常驻激活
    /// </summary>
    public GameObject m_activated_forever;
    
    /// <summary>
    /// 随阵激活
    /// </summary>
    public GameObject m_activated_form;
    
    /// <summary>
    /// 激活状态
    /// </summary>
    public GameObject m_jihuo;
    
    /// <summary>
    /// 条状状态图标
    /// </summary>
    public GameObject m_notActive;
    
    /// <summary>
    /// 未激活状态
    /// </summary>
    public GameObject m_weijihuo;
    
    /// <summary>
    /// 羁绊条目标签信息
    /// </summary>
    public GameObject txt_jiban_desc;

    /// <summary>
    /// 武将名
    /// </summary>
    public GameObject txt_name;
    
    /// <summary>
    /// 武将名
    /// </summary>
    public GameObject txt_name_1;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
