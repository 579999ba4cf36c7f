/// <summary>
/// Static state kept across level loads: the pause flag and the count printed as retries.
/// </summary>
public class GameData {
	public static int resetted;
	public static bool isStop;
}
