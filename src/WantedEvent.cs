public class WantedEvent
{
	// Raised with the wanted id whose reward was received.
	public static Utils.IntDelegate onGetReward;
}
