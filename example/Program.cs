// The host's part: builds in code the objects that the game's scenes would hold, runs frames through
// the engine stand-in's frame loop at 60 frames a second and prints what the scripts did.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	/// <summary>
	/// Each Run step advances Time by this length; Time sums in double, so 60 steps make one
	/// second.
	/// </summary>
	const float frame = 1f / 60;

	public static void Main()
	{
		var menu = Menu();
		// Three frames let the new menu's behaviours run Start and Update before its icons are
		// read.
		Run(3);
		Console.WriteLine("menu: open levels " + Open(menu));

		// Loading destroys every object, the menu included, but PlayerPrefs are kept, so the save
		// below reaches the next menu.
		SceneManager.LoadScene("level4");
		var finish = new GameObject("Finish");
		finish.AddComponent<Level4_Unlocker>();
		// No physics runs, so the trigger is entered by calling OnTriggerEnter by name with a
		// collider on an object named "Player".
		finish.SendMessage("OnTriggerEnter", new GameObject("Player").AddComponent<Collider>());
		Console.WriteLine($"level 4 finished: SavedLevel4 = {PlayerPrefs.GetInt("SavedLevel4")}, Score = {PlayerPrefs.GetInt("Score")}");

		SceneManager.LoadScene("menu");
		menu = Menu();
		Run(3);
		Console.WriteLine("menu again: open levels " + Open(menu));
		// The press lands in the middle of level 5's icon, e.g. (630, 540) for its inset at (580,
		// 500) sized 100 by 80, and is cleared at the end of the next frame.
		Input.Press(Centre(menu.level5Unlocked));
		Run(1);
		float pressed = Time.time;
		// Frames run until the scene name changes; the tests expect this 1.5 s after the frame
		// that reads the press.
		while (Application.loadedLevelName == "menu")
			Run(1);
		Console.WriteLine($"pressed level 5 at {pressed:0.000} s: \"{Application.loadedLevelName}\" loaded at {Time.time:0.000} s, overlay alpha {GUI.color.a:0.000}");

		SceneManager.LoadScene("car");
		var car = Car();
		Run(1);
		Console.WriteLine($"car: wheel angle {car.lastik1.eulerAngles.x}° after the first frame");
		float started = Time.time, gone = 0;
		while (Time.time < started + 7)
		{
			Run(1);
			// A destroyed cube compares equal to null though the field still holds it; gone keeps
			// the first such time, or stays 0.
			if (car.cube == null && gone == 0)
				gone = Time.time - started;
		}
		Console.WriteLine($"car: wheel angle {car.lastik1.eulerAngles.x}° after 7 s more; cube gone {gone:0.000} s after Start");

		var animated = new GameObject("Animated");
		var renderer = animated.AddComponent<Renderer>();
		var animator = animated.AddComponent<TextureAnimator>();
		animator.frames = Enumerable.Range(0, 8).Select(i => new Texture2D(1, 1) { name = "frame" + i }).ToArray();
		for (int i = 0; i < 4; i++)
		{
			// Eight steps of 1/60 s put about 0.133 s between prints.
			Run(8);
			Console.WriteLine($"texture at Time.time {Time.time:0.000} s: {renderer.material.mainTexture.name}");
		}
	}

	// The menu scene: MenuLevelLock with its 50 icons in a grid, its 25 collider objects and its fade texture.
	public static MenuLevelLock Menu()
	{
		var menu = new GameObject("Menu").AddComponent<MenuLevelLock>();
		menu.fadeOutTexture = new Texture2D(1, 1);
		for (int n = 1; n <= 25; n++)
		{
			// Five icons per row, 120 px apart, each row 100 px lower: level 7 gets (220, 400).
			// Both states of a level share one inset.
			var inset = new Rect(100 + (n - 1) % 5 * 120, 500 - (n - 1) / 5 * 100, 100, 80);
			foreach (var state in new[] { "Unlocked", "Locked" })
			{
				var icon = new GameObject($"level{n}{state}").AddComponent<GUITexture>();
				icon.pixelInset = inset;
				// The names are built from the level number, so they must match MenuLevelLock's
				// public fields exactly.
				typeof(MenuLevelLock).GetField($"level{n}{state}").SetValue(menu, icon);
			}
			typeof(MenuLevelLock).GetField($"level{n}Collider").SetValue(menu, new GameObject($"level{n}Collider"));
		}
		return menu;
	}

	public static T Field<T>(MenuLevelLock menu, string name) => (T)typeof(MenuLevelLock).GetField(name).GetValue(menu);

	public static Vector3 Centre(GUITexture icon) =>
		new Vector3(icon.pixelInset.x + icon.pixelInset.width / 2, icon.pixelInset.y + icon.pixelInset.height / 2, 0);

	// The car: otoyoket with its cube and four wheels.
	public static otoyoket Car()
	{
		var car = new GameObject("Car").AddComponent<otoyoket>();
		car.cube = new GameObject("Cube");
		car.lastik1 = new GameObject("lastik1").transform;
		car.lastik2 = new GameObject("lastik2").transform;
		car.lastik3 = new GameObject("lastik3").transform;
		car.lastik4 = new GameObject("lastik4").transform;
		return car;
	}

	/// <summary>
	/// Lists the levels whose Unlocked icon is enabled, then those whose Locked icon is.
	/// </summary>
	static string Open(MenuLevelLock menu) =>
		string.Join(" ", Enumerable.Range(1, 25).Where(n => Field<GUITexture>(menu, $"level{n}Unlocked").enabled))
		+ "; locked " + string.Join(" ", Enumerable.Range(1, 25).Where(n => Field<GUITexture>(menu, $"level{n}Locked").enabled));

	static void Run(int frames)
	{
		for (int i = 0; i < frames; i++)
			Engine.Frame(frame);
	}
}
