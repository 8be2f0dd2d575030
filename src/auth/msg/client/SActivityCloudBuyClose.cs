/*
 * A server message with one role id; handle passes it to the static handler when one is set and
 * otherwise does nothing.
 */
using Net;
using Share;

namespace auth.msg.client
{
public class SActivityCloudBuyClose : Message
{
    public delegate void Handler(SActivityCloudBuyClose msg);
    public static Handler handler;

    public long finalRewardRoleId;


    public SActivityCloudBuyClose()
    {
    }


    public override void handle()
    {
        if (handler != null)
            handler(this);
    }

}

}
