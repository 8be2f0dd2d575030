using static Utils;
using practice.msg;

/// <summary>
/// Holder for static events of hero practice.
/// </summary>
public class HeroPracticeEvent
{
    public delegate void PracticeDelegate(SPractice msg);
    public static PracticeDelegate OnPracticeSuccess;
}
