/// <summary>
/// Hook DialogPanel raises once the last dialog line is passed.
/// </summary>
public class ScenarioEvent
{
	public static Utils.VoidDelegate OnScenarioEnd;


}
