/// <summary>
/// Static game-over and failure flags, shared by every script that reads them.
/// </summary>
public class GameConstants {
	public static bool GameIsOver;
	public static bool GameFail;
}
