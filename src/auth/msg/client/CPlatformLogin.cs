/*
 * A login request holding a platform number, one of the PlatformIds constants, with opaque data
 * and device details.
 */
using Net;
using Share;

namespace auth.msg.client
{
//
// 平台验证，MSDK用到的验证参数.
//
public class CPlatformLogin : Marshal
{
	public int platform; // PlatformIds
	public Octets data;
	public string deviceUniqueID;
	public string deviceModel;	
	public string mac; // mac只对IOS有效
	
	public CPlatformLogin () {}	
}

}
