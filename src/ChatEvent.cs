/// <summary>
/// Static delegates that chat code raises for new lines, passed as ChatInfo, and for unread
/// changes.
/// </summary>
public class ChatEvent
{
	public static Utils.ObjectDelegate OnAddChatInfoWorld;

	public static Utils.ObjectDelegate OnAddChatInfoUnion;

	public static Utils.VoidDelegate OnChatNewChanged;

	public static Utils.VoidDelegate OnMainPanelChatClear;
}
