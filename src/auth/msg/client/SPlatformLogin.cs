/*
 * The reply to a platform login. code holds one of the four constants, sent along with a user id,
 * a session, opaque data and historyGs, an int-to-int map.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace auth.msg.client
{
//
// 平台验证返回.
//
public class SPlatformLogin : Marshal 
{
	public const int SUCCESS = 0; // SUCCESS.	
	public const int FAILED = 1; // invalid.	
	public const int FORBID = 2; // 帐号被封.
	public const int ERROR = 3; // 成功, 没登陆过该平台,请引导他去创建角色.

	public int code;
	public string userId;
	public string session;
	public Octets data;
	public Dictionary<int, int> historyGs;
}

}
