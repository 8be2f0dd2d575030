/// <summary>
/// One owned piece of equipment; heroId 0 means it sits in the pack.
/// </summary>
public sealed class Equip
{
	public int id;

	public int typeId;

	public int level;

	public int exp;

	public long heroId;
}
