/*
 * Each test runs Program.Main with arguments and compares the console lines that the stubs print.
 * Run points Console.Out at a fresh StringWriter, so each call captures only its own output.
 * Static state such as GameConstants and Engine.routines carries over between calls.
 */
using Xunit;

public class GameTests {
	static string[] Run(params string[] args) {
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		// Trim drops the final newline, so the split gives no empty last entry.
		return output.ToString().Trim().Split('\n');
	}

	[Fact]
	public void CubesSettleAtTheWaterLevelAndFallFreelyHighAboveIt() {
		// The 5000 cube falls freely for 1001 frames, counting the one right after it is added.
		// The steps use velocity before position, so y = 5000 − 9.81·0.02²·1001·1002/2 ≈ 3032.1.
		Assert.Equal(["Cube from 10 at y 4.0", "Cube from 0 at y 4.0", "Cube from 5000 at y 3032.1"], Run("10", "0", "5000"));
	}

	[Fact]
	public void StartClearsTheGameOverFlags() {
		GameConstants.GameIsOver = GameConstants.GameFail = true;
		Run();
		Assert.False(GameConstants.GameIsOver || GameConstants.GameFail);
	}

	[Fact]
	public void PlayAndBusSelectionLoadTheirLevels() {
		Assert.Equal(["Interstitial ad asked for", "Sound played", "Loading screen up", "Level ColorSelection loaded"], Run("Play"));
		Assert.Equal(["Loading screen up", "Sound played", "Level BusSelection loaded"], Run("BusSelection"));
	}

	[Fact]
	public void MoreFBLikeAndRateUsOpenTheirPages() {
		var lines = Run("More", "FBLike", "RateUs");
		Assert.Equal(3, lines.Count(line => line == "Sound played"));
		Assert.Equal(2, lines.Count(line => line == "rateopened = 3"));
		Assert.Equal(3, lines.Where(line => line.StartsWith("Opened https://")).Distinct().Count());
	}

	[Fact]
	public void EscapeShowsTheExitDialogNoHidesItExitQuits() {
		Assert.Equal(["ExitDialog shown", "ExitDialog hidden", "Quit"], Run("Escape", "No", "Exit"));
	}
}
