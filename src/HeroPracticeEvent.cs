using Utils;
using practice.msg;

/// <summary>
/// Holder for static events of hero practice; it has no members yet.
/// </summary>
public class HeroPracticeEvent
{
}
