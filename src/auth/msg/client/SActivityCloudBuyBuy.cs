/*
 * A server message with a role id and a total item count; handle passes it to the static handler
 * when one is set.
 */
using Net;
using Share;

namespace auth.msg.client
{
public class SActivityCloudBuyBuy : Message
{
    public delegate void Handler(SActivityCloudBuyBuy msg);
    public static Handler handler;

    public long roleId;
    public int total_item_num;


    public SActivityCloudBuyBuy()
    {
    }


    public override void handle()
    {
        if (handler != null)
            handler(this);
    }

}

}
