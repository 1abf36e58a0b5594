// Replacement for the outside loading-screen script.
public class LoadingScreen46 {
	public static void show() => Console.WriteLine("Loading screen up");
}
