namespace Global
{
    public class ClientData
    {
        /// <summary>
        /// Whether OnlineMgr.Send(msg) waits for a reply; while such a wait is pending, another
        /// waiting send is dropped.
        /// </summary>
        public static bool Is_Debug_Wait_Network;
    }
}
