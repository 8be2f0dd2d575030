/*
 * A client message carrying one activity id; its handle method does nothing.
 */
using Net;
using Share;

namespace auth.msg.client
{
public class CActivityCloudBuyOpen : Message
{
    public delegate void Handler(CActivityCloudBuyOpen msg);
    public static Handler handler;

    public int id;


    public CActivityCloudBuyOpen()
    {
    }


    public override void handle()
    {
    }

}

}
