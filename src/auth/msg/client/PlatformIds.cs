using Net;
using Share;

namespace auth.msg.client
{
//
// 平台定义.
//
public class PlatformIds : Marshal
{
	/// <summary>
	/// Zero is kept so old values still map, but no live channel uses it.
	/// </summary>
	public const int TEST = 0; 		// 测试平台，已废弃.

	public const int PP = 1; 		// PP助手.
	public const int WAN_DOU_JIA = 2;	// 豌豆荚.
	public const int KUAI_YONG = 3;		// 快用.
	public const int TONG_BU_TUI = 4;   // 同步推(MM).
	public const int Qihoo360 = 5;	// 奇虎360.
	public const int ANDROID_91 = 6;	// 91(安卓客户端).
	public const int XIAOMI = 7;	// 小米.
	public const int UC = 8;	// UC.
	public const int BAIDU = 9;	// 百度.
	public const int ANZHI = 10;	// 安智.
	public const int DANGLE = 11;	// 当乐.
	public const int OPPO = 12;	// OPPO.
	public const int LENOVO = 13;	// 联想.
	public const int HUAWEI = 14;	// 华为.
	public const int MUZHIWAN = 15;	// 木蚂蚁.
	public const int ITOOLS = 16;		// ITools.
	public const int IOS_91 = 17;		// 91(IOS客户端).	
	public const int AISI = 18;		// 爱思.
	public const int HAIMA = 19;		// 海马.
	public const int IOS_XY = 20;		// 苹果商城.
	public const int ANDROID_FORMAL = 21;		// 安卓(官网渠道).
	public const int IOS_FORMAL = 22;			// IOS(官网渠道).
	public const int IOS_JAILBREAK = 23;	// 越狱版.
	public const int LENGJING = 24;		// 冷静狗.
	public const int SOGOU = 25;		// 搜狗.
	public const int DUOKU = 26;		// 朵酷.
}

}
