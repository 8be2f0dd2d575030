/*
 * Static delegate fields through which FormationMgr and the formation panels signal form upgrades,
 * activation, a change of the form in use, general formation changes and main hero changes.
 * Raisers check for null before invoking.
 */
using UnityEngine;

/**
 *  FormationEvent
 *  @brief : 布阵
 */
public class FormationEvent
{
    //升级布阵：完成
    public delegate void Int2Delegate(int i, int j);
    /// <summary>
    /// Raised with the form id and its new exp.
    /// </summary>
    public static Int2Delegate OnUpgradeForm;
    //激活布阵：完成
    public static Utils.IntDelegate OnActivateForm;
    //设置布阵：完成
    public static Int2Delegate OnSetForm;
    //布阵信息改变
    public static Utils.VoidDelegate OnFormationChanged;


    //主将改变
    public static Utils.LongDelegate OnMainHeroChanged;
}
