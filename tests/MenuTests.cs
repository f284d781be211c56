/*
 * Checks the menu, score, settings and decoration scripts on a scene that Scene's constructor
 * resets for each test. Buttons are called as plain methods and what they store is read back with
 * Pref. Adding a component runs only Main, Awake and OnEnable, so anything a script does in Start
 * or Update needs PlayerLoop.Frame or Play. Light tests give each GameObject field an object with
 * Wire and read the lit ones with Shown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void MenuButtonsPickTheLevelAndLoadItsScene()
	{
		SceneLoader menu = Make<SceneLoader>();
		// Prefs carry over from row to row, so the last four rows expect 1000, the value
		// InfiniteMain left in Level.
		foreach (var (press, scene, level) in new (Action, string, int)[] {
			(menu.Level1, "main", 60), (menu.Level2, "main", 180), (menu.Level3, "main", 300), (menu.InfiniteMain, "InfiniteMain", 1000),
			(menu.Scores, "Highscores", 1000), (menu.Home, "menue", 1000), (menu.Info, "Info", 1000), (menu.Store, "Store", 1000) })
		{
			press();
			Assert.Equal(scene, Application.loadedLevelName);
			Assert.Equal(level, Pref("Level"));
		}
		Assert.Contains("/Apps/TennisBallBoy/Tennis%20Ball%20Boy.html", Said(menu.Web));
	}

	[Fact]
	public void RetryAndTheMainSceneFollowTheEndlessLevel()
	{
		SceneLoader menu = Make<SceneLoader>();
		menu.Level1();
		menu.Retry();
		Assert.Equal("main", Application.loadedLevelName);
		// Level is 60 here, so a fresh OpenEndless leaves the scene at main once its first frame
		// has run.
		Make<OpenEndless>();
		PlayerLoop.Frame(0.5f);
		Assert.Equal("main", Application.loadedLevelName);
		menu.InfiniteMain();
		menu.Home();
		// Level is still 1000 after Home, so Retry returns to the endless scene.
		menu.Retry();
		Assert.Equal("InfiniteMain", Application.loadedLevelName);
		Application.LoadLevel("main");
		Make<OpenEndless>();
		PlayerLoop.Frame(0.5f);
		Assert.Equal("InfiniteMain", Application.loadedLevelName);
	}

	[Fact]
	public void ResetScoresClearsEveryScoreAndHighScore()
	{
		string[] keys = { "HighScore60", "HighScore180", "HighScore300", "HighScoreEndless", "Score", "Score60", "Score180", "Score300", "ScoreEndless" };
		foreach (string key in keys) PlayerPrefs.SetInt(key, 5);
		Make<SceneLoader>().ResetScores();
		Assert.All(keys, key => Assert.Equal(0, Pref(key)));
	}

	[Fact]
	public void ScoreTextsShowTheSavedScoresAndTheCoinsStayCurrent()
	{
		PlayerPrefs.SetInt("Level", 60);
		GameObject player = new GameObject("Player");
		// Two catches at Level 60 raise the high score to 2. Score is then overwritten with 1, so
		// screens that read Score and screens that read a high score show different numbers.
		PlayerLoop.Collide(Ball(), player);
		PlayerLoop.Collide(Ball(), player);
		PlayerPrefs.SetInt("Score", 1);
		PlayerPrefs.SetInt("HighScore180", 4);
		PlayerPrefs.SetInt("HighScore300", 5);
		PlayerPrefs.SetInt("HighScoreEndless", 6);
		PlayerPrefs.SetInt("Coins", 7);
		Assert.Equal("Score: 1", Program.Show<HighscoreDisplay>().text);
		Assert.Equal("High Score: 2", Program.Show<HighScoreMain>().text);
		Assert.Equal("Level 60: 2", Program.Show<Score60>().text);
		Assert.Equal("Level 180: 4", Program.Show<Score180>().text);
		Assert.Equal("Level 300: 5", Program.Show<Score300>().text);
		Assert.Equal("Endless mode: 6", Program.Show<ScoreEndless>().text);
		Assert.Equal("Coins earned: 7", Program.Show<CoinsDisplay>().text);
		// ShowCoins keeps refreshing after its first frame, so a later change to Coins shows after
		// one more frame.
		Text coins = Program.Show<ShowCoins>();
		Assert.Equal("Coins: 7", coins.text);
		PlayerPrefs.SetInt("Coins", 8);
		PlayerLoop.Frame(0.5f);
		Assert.Equal("Coins: 8", coins.text);
	}

	[Fact]
	public void SettingsAreRememberedAndAppliedWhenAScreenStarts()
	{
		Quality settings = Make<Quality>();
		settings.English();
		Assert.Equal(1, Pref("Langauge_Setting"));
		settings.Deutsch();
		Assert.Equal(2, Pref("Langauge_Setting"));
		settings.StartSoundOn();
		Assert.Equal(1, Pref("StartSound"));
		settings.high();
		Assert.Equal(4, QualitySettings.antiAliasing);
		QualitySettings.antiAliasing = 0;
		// A new Quality applies the stored setting only when its first frame runs, which restores
		// the 4 zeroed just before.
		Make<Quality>();
		PlayerLoop.Frame(0.5f);
		Assert.Equal(4, QualitySettings.antiAliasing);
		settings.low();
		Assert.Equal(0, QualitySettings.antiAliasing);
		QualitySettings.antiAliasing = 4;
		// This Quality and the ResetPoints below both start in the next frame, after low and
		// StartSoundOff have been stored. They therefore apply low quality and turn off the
		// StartSound object, which was created on.
		Make<Quality>();
		settings.StartSoundOff();
		GameObject sound = new GameObject("StartSound");
		Make<ResetPoints>().StartSoundObject = sound;
		PlayerLoop.Frame(0.5f);
		Assert.Equal(0, QualitySettings.antiAliasing);
		Assert.False(sound.active);
	}

	[Fact]
	public void PoliceTurnsTheDaylightOffAndSwapsItsLightsEveryFifthOfASecond()
	{
		// Only DayLight starts on. A quarter second in, it is off and LRed is lit; at half a
		// second LBlue has taken over, and a further tenth of a second changes nothing.
		police lights = Wire(Make<police>(), "DayLight");
		PlayerLoop.Frame(0.25f);
		Assert.Equal("LRed", Shown(lights));
		PlayerLoop.Frame(0.25f);
		Assert.Equal("LBlue", Shown(lights));
		PlayerLoop.Frame(0.1f);
		Assert.Equal("LBlue", Shown(lights));
	}

	[Fact]
	public void FlashingLightShowsOnlyOnRareFixedUpdates()
	{
		Fash flash = Wire(Make<Fash>());
		int lit = 0;
		// 5000 frames of 0.02 s make 100 s of FixedUpdates. Reset seeds Random with 0, so the
		// count of lit frames is the same on each run.
		for (int frame = 0; frame < 5000; frame++)
		{
			PlayerLoop.Frame(0.02f);
			if (flash.FlashingLight.active) lit++;
		}
		Assert.InRange(lit, 1, 50);
	}

	[Fact]
	public void MoveTurnsItsObjectAboutXAtThirtyDegreesASecond()
	{
		Transform turned = Make<move>().transform;
		// Four 0.25 s frames make one second. For a turn about x alone, 2·atan2(x, w), converted
		// to degrees, is the angle turned.
		Play(1, 0.25f);
		Quaternion rotation = turned.rotation;
		Assert.Equal(30, 2 * Math.Atan2(rotation.x, rotation.w) * 180 / Math.PI, 3);
		Assert.Equal(0, rotation.y, 5);
		Assert.Equal(0, rotation.z, 5);
	}

	[Fact]
	public void StartingOverClearsWhatWasBoughtAndGives9000Coins()
	{
		string[] owned = { "OwnsStandardPlayer", "OwnsManInBlackPlayer", "OwnsCriminalPlayer", "OwnsCandyManPlayer", "OwnsHitmanPlayer", "OwnsBuy2", "OwnsBuy4", "OwnsBuy5", "OwnsBuy10" };
		foreach (string key in owned) PlayerPrefs.SetInt(key, 1);
		Make<reset>();
		PlayerLoop.Frame(0.5f);
		Assert.All(owned, key => Assert.Equal(0, Pref(key)));
		Assert.Equal(9000, Pref("Coins"));
	}
}
