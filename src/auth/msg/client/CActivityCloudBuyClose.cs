/*
 * A client message carrying one activity id; its handle method does nothing.
 */
using Net;
using Share;

namespace auth.msg.client
{
public class CActivityCloudBuyClose : Message
{
    public delegate void Handler(CActivityCloudBuyClose msg);
    public static Handler handler;

    public int id;


    public CActivityCloudBuyClose()
    {
    }


    public override void handle()
    {
    }

}

}
