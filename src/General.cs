/// <summary>
/// A general on the battlefield (Role.Type.Wujiang or Wenjiang), beside Soldier.
/// </summary>
public class General : Role
{
}
