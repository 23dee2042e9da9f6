/// <summary>
/// A single static coin count, shared program-wide, starting at 0.
/// </summary>
public class Player {
	public static int coins;
}
