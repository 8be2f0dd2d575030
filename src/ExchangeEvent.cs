using UnityEngine;

/**
 * 兵魂商店事件类
 */
public class ExchangeEvent
{
    //兵魂商店数据改变回调
    public static Utils.VoidDelegate OnRefreshNumChanged;
    //兵贿商店物品信息改变回调
    public static Utils.VoidDelegate OnItemInfoChanged;
    //兵魂商店交换物品回调
    public static Utils.IntDelegate OnExchanged;
}
