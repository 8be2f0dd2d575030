/*
 * Marshal holder for one mail entry: an int id, three strings, three bools, three int times and a
 * packages.msg.DropDetail that is null until assigned.
 */
using Share;

namespace mail.msg
{
    public class MailInfo : Marshal
    {
        public int id;
        public string from;
        public string subject;
        public string content;
        public bool canAccept;
        public bool rewarded;
        public bool read;
        public int timeCreate;
        public int time;
        public int generateTime;
        public packages.msg.DropDetail dropDetail;
        
        public MailInfo()
        {}
        
    }
}
