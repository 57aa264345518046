/*
 * Runs the scripts in process under xUnit against the engine classes the project compiles with.
 * For each test, the constructor sends console output into a buffer, fills the build order the
 * same way the host does and opens "levels". Dispose undoes that shared static state. Tests create
 * a component, either typed or through dynamic, set its inspector fields, and call its Unity
 * messages through reflection. They then check the loaded scene name, activeSelf flags, saved
 * PlayerPrefs values and the captured console text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-ins hold static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit makes a new instance for each test, so the constructor and Dispose bracket every single
/// test.
/// </summary>
public class ScriptTests : IDisposable
{
	static readonly string[] packs = { "c", "cp", "cpl", "p", "rb" };
	/// <summary>
	/// Kept so Dispose can restore real output; the buffer collects what scripts print so tests can
	/// compare it.
	/// </summary>
	readonly TextWriter stdout = Console.Out;
	readonly StringWriter console = new StringWriter();

	public ScriptTests()
	{
		Console.SetOut(console);
		Application.buildOrder.AddRange(new[] { "menuS", "loadingscreen", "levels", "checkPoints",
			"checkPointsLong", "pursit", "Climbing", "Roadblocks", "freeRun" });
		foreach(string pack in packs)
			for(int n = 1; n <= 15; n++)
				Application.buildOrder.Add(pack + "_" + n);
		// Gives navigation tests a known starting scene at index 2.
		Application.LoadLevel("levels");
	}

	public void Dispose()
	{
		Console.SetOut(stdout);
		// Without this, the next constructor's AddRange would append a second copy of every scene.
		Application.buildOrder.Clear();
		Time.timeScale = 1.0f;
		// PlayerPrefs here has no delete, so keys are set to 0, the value GetInt returns for a
		// missing key. Levels _1 to _16 are reset, one more than the 15 levels in the build order.
		foreach(string pack in packs)
			for(int n = 1; n <= 16; n++)
				PlayerPrefs.SetInt(pack + "_" + n, 0);
	}

	// Calls a Unity message (Start, OnTriggerEnter, OnGUI) as the engine does.
	static void Send(object component, string message, params object[] args)
	{
		// Only non-public instance methods are searched, so the message must be declared
		// non-public or GetMethod returns null.
		component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, args);
	}

	/// <summary>
	/// Pairs each level-menu script with the prefix used in its scene names and PlayerPrefs keys.
	/// </summary>
	public static readonly TheoryData<Type, string> Menus = new TheoryData<Type, string> {
		{ typeof(levelC), "c" }, { typeof(levelCP), "cp" }, { typeof(levelCPL), "cpl" },
		{ typeof(levelP), "p" }, { typeof(LevelRB), "rb" } };

	/// <summary>
	/// Uses dynamic because the menu types share no base type with these fields. Fields are set
	/// before Start, as the engine would do.
	/// </summary>
	static dynamic Menu(Type type)
	{
		dynamic menu = Activator.CreateInstance(type);
		menu.loadingscreen = new GameObject("loadingscreen");
		menu.loadingscreen.SetActive(false);
		menu.LockTexture = new Sprite { name = "LockTexture" };
		menu.OpenTexture = new Sprite { name = "OpenTexture" };
		menu.Leveller = Enumerable.Range(0, 15).Select(i => new Image()).ToArray();
		menu.levelsayilari = Enumerable.Range(0, 15).Select(i => new Text()).ToArray();
		Send(menu, "Start");
		return menu;
	}

	[Theory]
	[MemberData(nameof(Menus))]
	public void MenuShowsOnlyLevelOneAndSavedLevelsOpen(Type type, string pack)
	{
		dynamic fresh = Menu(type);
		Assert.Equal("1", fresh.levelsayilari[0].text);
		for(int i = 1; i < 15; i++){
			Assert.Same(fresh.LockTexture, fresh.Leveller[i].sprite);
			Assert.Equal(string.Empty, fresh.levelsayilari[i].text);
		}

		// A value of 1 counts as unlocked and 2 does not: level 7 is expected to get its number
		// and no sprite, while level 8 stays locked and blank.
		PlayerPrefs.SetInt(pack + "_7", 1);
		PlayerPrefs.SetInt(pack + "_8", 2);
		dynamic saved = Menu(type);
		Assert.Equal("7", saved.levelsayilari[6].text);
		Assert.Null(saved.Leveller[6].sprite);
		Assert.Same(saved.LockTexture, saved.Leveller[7].sprite);
		Assert.Equal(string.Empty, saved.levelsayilari[7].text);
	}

	[Theory]
	[MemberData(nameof(Menus))]
	public void LevelButtonLoadsOnlyUnlockedLevels(Type type, string pack)
	{
		dynamic menu = Menu(type);
		menu.LevelAc(pack + "_12");
		// The exact comparison also proves that nothing else was printed.
		Assert.Equal("Level Apik Degil", console.ToString().Trim());
		Assert.Equal("levels", Application.loadedLevelName);
		Assert.False(menu.loadingscreen.activeSelf);

		PlayerPrefs.SetInt(pack + "_12", 1);
		menu.LevelAc(pack + "_12");
		Assert.Equal(pack + "_12", Application.loadedLevelName);
		Assert.True(menu.loadingscreen.activeSelf);

		menu.LevelAc(pack + "_1");
		Assert.Equal(pack + "_1", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(levelFinishC), "c")]
	[InlineData(typeof(levelFinishCP), "cp")]
	[InlineData(typeof(levelFinishCPL), "cpl")]
	[InlineData(typeof(levelfinishP), "p")]
	public void FinishUnlocksNextLevelAndShowsWinMenu(Type type, string pack)
	{
		dynamic finish = Activator.CreateInstance(type);
		finish.WinMenu = new GameObject("WinMenu");
		finish.WinMenu.SetActive(false);
		finish.countdown = new GameObject("countdown");
		finish.playerHide = new GameObject("playerHide");
		// Starting at pack_9 means a finish should unlock pack_10. A collider named "rock" must
		// change nothing, and only "player" unlocks the level and shows the win menu.
		Application.LoadLevel(pack + "_9");

		Send(finish, "OnTriggerEnter", new Collider { gameObject = new GameObject("rock") });
		Assert.True(finish.countdown.activeSelf);
		Assert.False(finish.WinMenu.activeSelf);
		Assert.True(finish.playerHide.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt(pack + "_10"));

		Send(finish, "OnTriggerEnter", new Collider { gameObject = new GameObject("player") });
		Assert.False(finish.countdown.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt(pack + "_10"));
		Assert.True(finish.WinMenu.activeSelf);
		Assert.False(finish.playerHide.activeSelf);
	}

	[Fact]
	public void PlayerEnteringSwapsBlocks()
	{
		var blocks = new blocksShowHide { firstBLOCK = new GameObject("first"), secondBlock = new GameObject("second") };
		blocks.secondBlock.SetActive(false);
		// The trigger name is case-sensitive: "Player" leaves both blocks as they were, and only
		// "player" swaps them.
		Send(blocks, "OnTriggerEnter", new Collider { gameObject = new GameObject("Player") });
		Assert.True(blocks.firstBLOCK.activeSelf);
		Assert.False(blocks.secondBlock.activeSelf);

		Send(blocks, "OnTriggerEnter", new Collider { gameObject = new GameObject("player") });
		Assert.False(blocks.firstBLOCK.activeSelf);
		Assert.True(blocks.secondBlock.activeSelf);
	}

	[Fact]
	public void EnableAndDisableSwitchTheObject()
	{
		var buttons = new enableanddisable { Enable_Disable = new GameObject("pauseMenu") };
		buttons.Disable();
		Assert.False(buttons.Enable_Disable.activeSelf);
		buttons.Enable();
		Assert.True(buttons.Enable_Disable.activeSelf);
	}

	[Theory]
	[InlineData("restart", "c_5")]
	[InlineData("Winmainmenu", "levels")]
	[InlineData("BackLevel", "levels")]
	[InlineData("NextLevel", "c_6")]
	[InlineData("nextPage", "c_6")]
	[InlineData("prevPage", "c_4")]
	[InlineData("backTomenu", "menuS")]
	[InlineData("CPlevels", "checkPoints")]
	[InlineData("CPLlevels", "checkPointsLong")]
	[InlineData("Plevels", "pursit")]
	[InlineData("Clevels", "Climbing")]
	[InlineData("RBlevels", "Roadblocks")]
	[InlineData("freerun", "freeRun")]
	public void NavigationButtonLoadsItsScene(string button, string scene)
	{
		// c_5 is index 13, so restart reloads c_5, NextLevel and nextPage load c_6, and prevPage
		// loads c_4.
		Application.LoadLevel("c_5");
		typeof(enableanddisable).GetMethod(button).Invoke(new enableanddisable(), null);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Fact]
	public void MainMenuLoadsLevelsAndFlipsPause()
	{
		var buttons = new enableanddisable();
		buttons.mainmenu();
		Assert.Equal("levels", Application.loadedLevelName);
		Assert.Equal(0.0f, Time.timeScale);
		// A second call turns timeScale back from 0 to 1.
		buttons.mainmenu();
		Assert.Equal(1.0f, Time.timeScale);
	}

	[Fact]
	public void OpenLevel1PlaysOpensMenuAndPauses()
	{
		var start = new openLevel1();
		start.Play();
		Assert.Equal("loadingscreen", Application.loadedLevelName);
		start.Menu();
		Assert.Equal("menuS", Application.loadedLevelName);

		start.Pause();
		Assert.Equal(0.0f, Time.timeScale);
		start.Pause();
		Assert.Equal(1.0f, Time.timeScale);
		// Pause is expected to flip only 0 and 1; any other timeScale, such as 0.5, is left alone.
		Time.timeScale = 0.5f;
		start.Pause();
		Assert.Equal(0.5f, Time.timeScale);
	}

	[Fact]
	public void ClickedToggleSwitchesOnlyItsObject()
	{
		var toggles = new hideshowbutton { objects = new[] { new GameObject("a"), new GameObject("b"), new GameObject("c") } };
		GUILayout.clicked = "b";
		Send(toggles, "OnGUI");
		GUILayout.clicked = null;
		// Only "b" matches the clicked label, so "a" and "c" stay on.
		Assert.Equal(new[] { true, false, true }, toggles.objects.Select(o => o.activeSelf));
	}

	[Fact]
	public void ShowAdShowsOnlyAReadyAd()
	{
		var ads = new uniyAds();
		ads.ShowAd();
		Assert.Equal("Advertisement shown", console.ToString().Trim());
		// The ad's ready flag is static and Dispose does not reset it, so after the first show a
		// second call must print nothing.
		ads.ShowAd();
		Assert.Equal("Advertisement shown", console.ToString().Trim());
	}
}
