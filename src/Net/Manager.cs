using Share;

namespace Net
{
    /// <summary>
    /// Owner of sessions. A session calls these methods on its own thread.
    /// </summary>
    public abstract class Manager
    {
        protected abstract void OnAddSession(Session session);

        protected abstract void OnDelSession(Session session);

        public abstract void dispatchMessage(Session session, Message msg);

        /// <summary>
        /// A frame whose type id no message class has; buffer holds its size bytes.
        /// </summary>
        public abstract void onUnknownMessage(Session session, int type, int size, Octets buffer);

        internal void AddSession(Session session)
        {
            OnAddSession(session);
        }

        internal void DelSession(Session session)
        {
            OnDelSession(session);
        }
    }
}
