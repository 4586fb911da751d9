/*
 * Checks the game's scripts by building their objects, driving Engine.Frame by hand with fixed
 * frame lengths and reading back saves, icon states, GUI colour, wheel angles and textures. The
 * scene list, Time, Input, GUI and PlayerPrefs are all static and shared between tests, so the
 * constructor clears the scene and the saves before each one. Time is never reset, so timing
 * checks count frames from where Time.time already stands.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The jobs of ../shared/JOBS.md, run through the engine stand-in's frame loop on the scenes that the example builds.
public class GameTests
{
	/// <summary>
	/// Destroys every object an earlier test left and sets loadedLevelName to "test", which the
	/// press tests compare against.
	/// </summary>
	public GameTests()
	{
		SceneManager.LoadScene("test");
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// Returned as MonoBehaviour so that different level types fit one array.
	/// </summary>
	static MonoBehaviour Finish<T>() where T : MonoBehaviour, new() => new GameObject("Finish").AddComponent<T>();

	static Collider Entering(string name) => new GameObject(name).AddComponent<Collider>();

	/// <summary>
	/// Each finish is entered in turn, and Score and score.eg are both expected to grow by 100 per
	/// level, e.g. 300 after level 6.
	/// </summary>
	[Fact]
	public void FinishingLevelsFourToNineSavesEachFlagAndPaysIntoTheScore()
	{
		var finishes = new[] { Finish<Level4_Unlocker>(), Finish<Level5_Unlocker>(), Finish<Level6_Unlocker>(),
			Finish<Level7_Unlocker>(), Finish<Level8_Unlocker>(), Finish<Level9_Unlocker>() };
		for (int i = 0; i < finishes.Length; i++)
		{
			finishes[i].gameObject.SendMessage("OnTriggerEnter", Entering("Player"));
			Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel" + (i + 4)));
			Assert.Equal(100 * (i + 1), PlayerPrefs.GetInt("Score"));
			Assert.Equal(100 * (i + 1), score.eg);
		}
	}

	[Fact]
	public void AFinishEnteredByAnythingButThePlayerSavesNothing()
	{
		// The lower-case "player" is expected not to count as the player.
		Finish<Level4_Unlocker>().gameObject.SendMessage("OnTriggerEnter", Entering("player"));
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel4"));
		Assert.Equal(0, PlayerPrefs.GetInt("Score"));
	}

	/// <summary>
	/// Both helpers return 25 flags, with index 0 for level 1.
	/// </summary>
	static bool[] Open(MenuLevelLock menu, string state) =>
		Enumerable.Range(1, 25).Select(n => Program.Field<GUITexture>(menu, $"level{n}{state}").enabled).ToArray();

	static bool[] Active(MenuLevelLock menu) =>
		Enumerable.Range(1, 25).Select(n => Program.Field<GameObject>(menu, $"level{n}Collider").activeSelf).ToArray();

	[Fact]
	public void TheMenuOpensLevelOneAndEachLevelAfterASavedOne()
	{
		var menu = Program.Menu();
		Engine.Frame(0.5f);
		// With no saves, only level 1 is expected open and its collider active.
		var open = Enumerable.Range(1, 25).Select(n => n == 1).ToArray();
		Assert.Equal(open, Open(menu, "Unlocked"));
		Assert.Equal(open.Select(o => !o), Open(menu, "Locked"));
		Assert.Equal(open, Active(menu));

		PlayerPrefs.SetInt("SavedLevel1", 1);
		PlayerPrefs.SetInt("SavedLevel4", 1);
		PlayerPrefs.SetInt("SavedLevel24", 1);
		// The menu is rebuilt because loading destroyed it; saves for 1, 4 and 24 should open 1,
		// 2, 5 and 25.
		SceneManager.LoadScene("menu");
		menu = Program.Menu();
		Engine.Frame(0.5f);
		open = Enumerable.Range(1, 25).Select(n => n is 1 or 2 or 5 or 25).ToArray();
		Assert.Equal(open, Open(menu, "Unlocked"));
		Assert.Equal(open.Select(o => !o), Open(menu, "Locked"));
		Assert.Equal(open, Active(menu));
	}

	[Fact]
	public void PressingAnOpenLevelLoadsItOneAndAHalfSecondsLater()
	{
		PlayerPrefs.SetInt("SavedLevel4", 1);
		var menu = Program.Menu();
		Engine.Frame(0.5f);
		// Frames are 0.5 s: the fade starts in the frame that reads the press, nothing loads for
		// two more frames, and the third, 1.5 s on, loads "level5".
		Input.Press(Program.Centre(menu.level5Unlocked));
		Engine.Frame(0.5f);
		Assert.True(GUI.color.a > 0);
		Engine.Frame(0.5f);
		Engine.Frame(0.5f);
		Assert.Equal("test", Application.loadedLevelName);
		Engine.Frame(0.5f);
		Assert.Equal("level5", Application.loadedLevelName);
	}

	[Fact]
	public void PressingALockedLevelOrOutsideTheIconsLoadsNothing()
	{
		var menu = Program.Menu();
		Engine.Frame(0.5f);
		// Level 2 is locked without saves; the second press is one pixel left of level 1's inset,
		// outside because Contains starts at x inclusive. Six frames (3 s) outlast the 1.5 s
		// delay.
		Input.Press(Program.Centre(menu.level2Unlocked));
		Engine.Frame(0.5f);
		Input.Press(new Vector3(menu.level1Unlocked.pixelInset.x - 1, menu.level1Unlocked.pixelInset.y, 0));
		for (int i = 0; i < 6; i++)
			Engine.Frame(0.5f);
		Assert.Equal("test", Application.loadedLevelName);
		Assert.Equal(0, GUI.color.a);
	}

	[Fact]
	public void TheFadeMovesAlphaByDirectionSpeedAndFrameTime()
	{
		var menu = Program.Menu();
		Engine.Frame(0.5f);
		Assert.Equal(0, GUI.color.a);
		menu.fadeOut();
		Engine.Frame(0.5f);
		// 0.15 over a 0.5 s frame is 0.3 per second; fading back for 0.25 s gives 0.15 − 0.075 =
		// 0.075.
		Assert.Equal(0.15f, GUI.color.a, 5);
		Assert.Equal(-1000, GUI.depth);
		menu.fadeIn();
		Engine.Frame(0.25f);
		Assert.Equal(0.075f, GUI.color.a, 5);
	}

	[Fact]
	public void TheFadeStopsAtOpaqueAndAtClear()
	{
		var menu = Program.Menu();
		menu.fadeOut();
		// Four seconds is more than the 1 / 0.3 ≈ 3.3 s a full fade takes, so alpha is expected
		// held at 1, then at 0.
		for (int i = 0; i < 8; i++)
			Engine.Frame(0.5f);
		Assert.Equal(1, GUI.color.a);
		menu.fadeIn();
		for (int i = 0; i < 8; i++)
			Engine.Frame(0.5f);
		Assert.Equal(0, GUI.color.a);
	}

	[Fact]
	public void TheCarsWheelsTurnLastikhizDegreesEachFrame()
	{
		var car = Program.Car();
		// Two frames give x = 14, so the turn is per frame and not scaled by the 0.5 s deltaTime.
		car.lastikhiz = 7;
		Engine.Frame(0.5f);
		Engine.Frame(0.5f);
		foreach (var wheel in new[] { car.lastik1, car.lastik2, car.lastik3, car.lastik4 })
			Assert.Equal(new Vector3(14, 0, 0), wheel.eulerAngles);
	}

	[Fact]
	public void TheCubeIsDestroyedSixSecondsAfterStart()
	{
		var car = Program.Car();
		// Start runs in the first frame, so twelve frames end 5.5 s after it and the thirteenth
		// reaches 6 s.
		for (int i = 0; i < 12; i++)
			Engine.Frame(0.5f);
		// The overloaded operators make a destroyed cube compare equal to null.
		Assert.True(car.cube != null);
		Engine.Frame(0.5f);
		Assert.True(car.cube == null);
	}

	[Fact]
	public void TheAnimatedTextureShowsTheFrameThatTheTimeNames()
	{
		var animated = new GameObject("Animated");
		var renderer = animated.AddComponent<Renderer>();
		var animator = animated.AddComponent<TextureAnimator>();
		animator.frames = Enumerable.Range(0, 8).Select(i => new Texture2D(1, 1)).ToArray();
		for (int i = 0; i < 3; i++)
		{
			Engine.Frame(0.375f);
			// The expected index comes from the current time, e.g. Time.time 1.125 gives 11.25 % 8
			// = 3.25, so frame 3.
			Assert.Same(animator.frames[(int)(Time.time * 10 % 8)], renderer.material.mainTexture);
		}
	}
}
