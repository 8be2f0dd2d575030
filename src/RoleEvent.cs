/// <summary>
/// Two static parameterless delegate fields, null until something assigns them.
/// </summary>
public class RoleEvent
{
	public delegate void OnBattleInfoChanged();
	public delegate void UpdateHint();

	public static OnBattleInfoChanged onBattleInfoChanged;
	public static UpdateHint updateHint;
}
