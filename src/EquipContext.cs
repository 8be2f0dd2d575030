//装备信息界面参数
public sealed class EquipContext
{
    /// <summary>
    /// Identifies the equipment configuration entry; equipId is the owned instance.
    /// </summary>
    public int equipTypeId;
    public int equipId;
    /// <summary>
    /// Hero wearing the equipment; a long, matching hero ids elsewhere.
    /// </summary>
    public long heroId;
}
