// The start: does Unity's part for the two scripts.
using UnityEngine;

public static class Program {
	public static void Main(string[] args) {
		// The menu gets its audio source and exit dialog before the first frame, so both exist
		// when that frame calls Start.
		var menu = new GameObject("Menu").AddComponent<MainMenuScript>();
		menu.audio = menu.gameObject.AddComponent<AudioSource>();
		menu.ExitDialog = new("ExitDialog");
		var scene = new List<GameObject> { menu.gameObject };
		Engine.Frame(scene);
		foreach (var arg in args) {
			if (float.TryParse(arg, out var height)) {
				var cube = new GameObject("Cube from " + arg);
				cube.transform.position = new(0, height, 0);
				cube.AddComponent<Rigidbody>();
				cube.AddComponent<Float>();
				scene.Add(cube);
			} else if (arg == "Escape") Input.pressed = KeyCode.Escape;
			else typeof(MainMenuScript).GetMethod(arg, [])?.Invoke(menu, null);
			Engine.Frame(scene);
		}
		// A thousand frames of 0.02 seconds give every cube twenty simulated seconds to fall or
		// settle.
		for (var frame = 0; frame < 1000; frame++) Engine.Frame(scene);
		foreach (var cube in scene.Skip(1)) Console.WriteLine($"{cube.name} at y {cube.transform.position.y:F1}");
	}
}
