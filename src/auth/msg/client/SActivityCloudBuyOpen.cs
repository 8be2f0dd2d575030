/*
 * A server message with two totals; handle passes it to the static handler when one is set and
 * otherwise does nothing.
 */
using Net;
using Share;

namespace auth.msg.client
{
public class SActivityCloudBuyOpen : Message
{
    public delegate void Handler(SActivityCloudBuyOpen msg);
    public static Handler handler;

    public int total_buy_itme_num;
    public int total_buy_role_num;


    public SActivityCloudBuyOpen()
    {
    }


    public override void handle()
    {
        if (handler != null)
            handler(this);
    }

}

}
