/*
 * Exercises a round piece by piece: the example round up to Gameover, spawning, catching,
 * per-level scores, the timers, bombs and each power-up. Contacts are made with
 * PlayerLoop.Collide. Each frame advances Time.time by its step times the time scale, so the
 * seconds traced below are game seconds.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoundTests : Scene
{
	[Fact]
	public void ExampleRoundEndsOnGameoverWithTheCatchesScoredAndPaidOut()
	{
		// Fresh prefs own no booster, so the coins paid equal the catches, and the first round's
		// high score equals its score.
		int caught = Program.Round();
		Assert.Equal("Gameover", Application.loadedLevelName);
		Assert.True(caught > 0);
		Assert.Equal(caught, Pref("Score"));
		Assert.Equal(caught, Pref("HighScore60"));
		Assert.Equal(caught, Pref("Coins"));
	}

	[Fact]
	public void RoundStartClearsTheScoreAndDropsABallAtOnceThenEveryThreeSeconds()
	{
		string[] scores = { "Score", "Score60", "Score180", "Score300", "ScoreEndless" };
		foreach (string key in scores) PlayerPrefs.SetInt(key, 7);
		PlayerPrefs.SetInt("IsInvincible", 1);
		GameObject level = new GameObject("Level");
		GameObject sound = new GameObject("StartSound");
		level.AddComponent<ResetPoints>().StartSoundObject = sound;
		GameObject ball = Program.Prefab("Ball");
		ball.AddComponent<CollectBall2>();
		level.AddComponent<spawnBalls>().Enemy = ball.transform;
		level.AddComponent<Intro>();
		// The first frame runs at scale 1 and ends at 0.5 s with one ball. At the 1.2 scale seen
		// after it, four half-second frames reach 2.9 s with still one ball, and one more reaches
		// 3.5 s, when the second ball has dropped.
		PlayerLoop.Frame(0.5f);
		Assert.All(scores, key => Assert.Equal(0, Pref(key)));
		Assert.Equal(0, Pref("IsInvincible"));
		Assert.True(sound.active);
		Assert.Equal(1, Pref("RanIntro"));
		Assert.Equal(1.2f, Time.timeScale);
		Assert.Single(UnityEngine.Object.FindObjectsOfType<CollectBall2>());
		Play(2);
		Assert.Single(UnityEngine.Object.FindObjectsOfType<CollectBall2>());
		Play(0.5f);
		Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<CollectBall2>().Length);
	}

	[Fact]
	public void CatchScoresPlaysTheBallsSoundAndTheBallGoesATenthOfASecondLater()
	{
		PlayerPrefs.SetInt("Level", 60);
		GameObject ball = Ball();
		// The ball leaves 0.1 s after the catch: it is still there after 0.05 s and gone after
		// 0.15 s.
		PlayerLoop.Collide(ball, new GameObject("Player"));
		Assert.Equal(1, Pref("Score"));
		Assert.Equal(1, Pref("HighScore"));
		Assert.True(ball.GetComponent<AudioSource>().isPlaying);
		PlayerLoop.Frame(0.05f);
		Assert.Contains(ball, Objects());
		PlayerLoop.Frame(0.1f);
		Assert.DoesNotContain(ball, Objects());
	}

	[Fact]
	public void EachLevelKeepsItsOwnScoreAndHighScoresOnlyRise()
	{
		GameObject player = new GameObject("Player");
		PlayerPrefs.SetInt("HighScore", 10);
		PlayerPrefs.SetInt("HighScore300", 9);
		// Score is never cleared between rows, so it ends at 4. HighScore300 stays at 9 and
		// HighScore at 10, since a high score only rises.
		foreach (var (level, key, high) in new[] { (60, "60", 1), (180, "180", 1), (300, "300", 9), (1000, "Endless", 1) })
		{
			PlayerPrefs.SetInt("Level", level);
			PlayerLoop.Collide(Ball(), player);
			Assert.Equal(1, Pref("Score" + key));
			Assert.Equal(high, Pref("HighScore" + key));
		}
		Assert.Equal(4, Pref("Score"));
		Assert.Equal(10, Pref("HighScore"));
	}

	[Fact]
	public void BallsThatFallOrTouchAnythingButThePlayerScoreNothing()
	{
		GameObject ball = Ball();
		GameObject wall = new GameObject("Wall");
		wall.AddComponent<CollectBall>();
		// The wall's CollectBall only writes collect, and the ball's handler, touched by something
		// other than the player, scores nothing.
		Assert.Equal("collect", Said(() => PlayerLoop.Collide(wall, ball)).Trim());
		Assert.Equal(0, Pref("Score"));
		PlayerLoop.Frame(0.5f);
		Assert.Contains(ball, Objects());
		ball.transform.position = new Vector3(0, -21, 0);
		PlayerLoop.Frame(0.5f);
		Assert.DoesNotContain(ball, Objects());
	}

	[Fact]
	public void CountdownShowsTheSecondsLeftAndEndsTheRoundAtZero()
	{
		PlayerPrefs.SetInt("Level", 60);
		Text countdown = Program.Show<CountDownTimer>();
		Text elapsed = Program.Show<CountTime>();
		// Twenty half-second frames reach 10 s. At 59 s the level is still the null that Reset
		// left; the 60th second ends the round.
		Play(10);
		Assert.Equal("50", countdown.text);
		Assert.Equal("10", elapsed.text);
		Play(49);
		Assert.Null(Application.loadedLevelName);
		Play(1);
		Assert.Equal("Gameover", Application.loadedLevelName);
	}

	[Fact]
	public void TimersriptEndsTheRoundWhenItsDisplayReachesZero()
	{
		Program.Show<Timersript>();
		// The round ends between 59 and 59.5 s of game time.
		Play(59);
		Assert.Null(Application.loadedLevelName);
		Play(0.5f);
		Assert.Equal("Gameover", Application.loadedLevelName);
	}

	[Fact]
	public void BombsDropEverySixSecondsAndEveryThirty()
	{
		Make<SpawnBombs>().Enemy = Program.Prefab("Bomb").transform;
		Make<SpawnABomb>().Bomb = Program.Prefab("BigBomb").transform;
		// In game seconds: no bomb at 6, one at 6.5, two at 13; no big bomb at 30, one at 30.5.
		Play(6);
		Assert.Empty(Named("Bomb(Clone)"));
		Play(0.5f);
		Assert.Single(Named("Bomb(Clone)"));
		Play(6.5f);
		Assert.Equal(2, Named("Bomb(Clone)").Count());
		Play(17);
		Assert.Empty(Named("BigBomb(Clone)"));
		Play(0.5f);
		Assert.Single(Named("BigBomb(Clone)"));
	}

	[Fact]
	public void BombExplodesFiveSecondsAfterItAppears()
	{
		abomb bomb = Make<abomb>("Bomb");
		bomb.Explosion = Program.Prefab("Explosion");
		bomb.Holder = new GameObject("Holder");
		// The explosion is still off at 5 s and on at 5.5 s. By 8.5 s no object is left on, and
		// Objects lists only objects that are on.
		Play(5);
		Assert.False(bomb.Explosion.active);
		Play(0.5f);
		Assert.True(bomb.Explosion.active);
		Play(3);
		Assert.Empty(Objects());
	}

	[Fact]
	public void BombOnThePlayerFlashesPaysTheScoreIntoCoinsAndEndsTheRound()
	{
		PlayerPrefs.SetInt("Score", 10);
		PlayerPrefs.SetInt("Coins", 100);
		GameObject bomb = Bomb();
		PlayerLoop.Collide(bomb, new GameObject("Player"));
		Assert.True(bomb.GetComponent<explosion>().f.active);
		Assert.Equal(110, Pref("Coins"));
		Assert.Equal(10, Pref("TennisCoins"));
		Assert.True(bomb.GetComponent<AudioSource>().isPlaying);
		Assert.Equal("Gameover", Application.loadedLevelName);
	}

	[Fact]
	public void EachOwnedBoosterMultipliesThePayout()
	{
		GameObject bomb = Bomb();
		GameObject player = new GameObject("Player");
		foreach (var (booster, times) in new[] { ("OwnsBuy2", 2), ("OwnsBuy4", 4), ("OwnsBuy5", 5), ("OwnsBuy10", 10) })
		{
			// Clearing every pref leaves one booster owned per row, so 10 points pay 10 times its
			// factor. The bomb can be reused, since destroys take effect only in a frame and none
			// runs here.
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt(booster, 1);
			PlayerPrefs.SetInt("Score", 10);
			PlayerLoop.Collide(bomb, player);
			Assert.Equal(10 * times, Pref("Coins"));
		}
	}

	[Fact]
	public void InvincibilityTakesOneBombAndANegativeScorePaysNothing()
	{
		PlayerPrefs.SetInt("IsInvincible", 1);
		PlayerPrefs.SetInt("Score", -5);
		GameObject bomb = Bomb();
		GameObject player = new GameObject("Player");
		// The first bomb only uses up the invincibility and loads no level. The second ends the
		// round, and the negative score becomes 0 and pays no coins.
		PlayerLoop.Collide(bomb, player);
		Assert.Equal(0, Pref("IsInvincible"));
		Assert.Null(Application.loadedLevelName);
		PlayerLoop.Collide(bomb, player);
		Assert.Equal("Gameover", Application.loadedLevelName);
		Assert.Equal(0, Pref("Score"));
		Assert.Equal(0, Pref("Coins"));
	}

	[Fact]
	public void SpawnABombDropsThePowerUpThatItsNumberNames()
	{
		SpawnABomb spawner = Make<SpawnABomb>();
		spawner.Bomb = Program.Prefab("Bomb").transform;
		spawner.Slowmo = Program.Prefab("Slowmo").transform;
		spawner.Invincibility = Program.Prefab("Invincibility").transform;
		spawner.Extracoins = Program.Prefab("Extracoins").transform;
		string[] names = { null, "Slowmo(Clone)", "Invincibility(Clone)", "Extracoins(Clone)" };
		HashSet<string> seen = new HashSet<string>();
		// Half-second frames run until all three power-ups have dropped, up to 4000 frames. Each
		// new object other than a plain bomb must bear the name PowerupNumber indexes; index 0
		// holds null, so any drop made while it is 0 fails.
		for (int frame = 0; frame < 4000 && seen.Count < 3; frame++)
		{
			GameObject[] before = Objects();
			PlayerLoop.Frame(0.5f);
			foreach (GameObject dropped in Objects().Except(before).Where(obj => obj.name != "Bomb(Clone)"))
			{
				Assert.Equal(names[spawner.PowerupNumber], dropped.name);
				seen.Add(dropped.name);
			}
		}
		Assert.Equal(3, seen.Count);
	}

	[Fact]
	public void SlowMotionOnThePlayerLastsFiveSeconds()
	{
		Slowmo slow = Make<Slowmo>("Slowmo");
		PlayerLoop.Frame(0.5f);
		PlayerLoop.Collide(slow.gameObject, new GameObject("Player"));
		Assert.Equal(0.5f, Time.timeScale);
		// Ten 1 s frames at scale 0.5 add 5 s of game time and the slow motion still holds; one
		// more frame brings the scale back to 1.2.
		Play(10, 1);
		Assert.Equal(0.5f, Time.timeScale);
		Play(1, 1);
		Assert.Equal(1.2f, Time.timeScale);
	}

	[Fact]
	public void InvincibilityShowsItsIconAndEndsFiveSecondsLater()
	{
		GameObject icon = Program.Prefab("Icon");
		icon.AddComponent<nvincibleCountI>();
		Make<InvincibleCounter>().Icon = icon;
		GameObject star = Make<invincible>("Star").gameObject;
		// The icon stays off until the star is taken. Invincibility outlasts Play(5) and is over,
		// with the icon off again, one game second later.
		PlayerLoop.Frame(0.5f);
		Assert.False(icon.active);
		PlayerLoop.Collide(star, new GameObject("Player"));
		Assert.Equal(1, Pref("IsInvincible"));
		PlayerLoop.Frame(0.5f);
		Assert.DoesNotContain(star, Objects());
		Assert.True(icon.active);
		Play(5);
		Assert.Equal(1, Pref("IsInvincible"));
		Play(1);
		Assert.Equal(0, Pref("IsInvincible"));
		Assert.False(icon.active);
	}

	[Fact]
	public void ExtraCoinsAddFivePointsAndCountInEndlessMode()
	{
		GameObject player = new GameObject("Player");
		GameObject first = Make<Extracoins>().gameObject;
		// At Level 60 the five points reach the high score but not the endless score. At 1000 they
		// also count in ScoreEndless and its high score, and Score sums both pickups to 10.
		PlayerPrefs.SetInt("Level", 60);
		PlayerLoop.Collide(first, player);
		Assert.Equal(5, Pref("HighScore"));
		Assert.Equal(0, Pref("ScoreEndless"));
		PlayerPrefs.SetInt("Level", 1000);
		PlayerLoop.Collide(Make<Extracoins>().gameObject, player);
		Assert.Equal(10, Pref("Score"));
		Assert.Equal(5, Pref("ScoreEndless"));
		Assert.Equal(5, Pref("HighScoreEndless"));
		PlayerLoop.Frame(0.5f);
		Assert.DoesNotContain(first, Objects());
	}

	[Fact]
	public void UncollectedPowerUpsGoByThemselves()
	{
		GameObject coins = Make<Extracoins>().gameObject;
		GameObject star = Make<invincible>().gameObject;
		// Left alone, the coins go between 8 and 8.5 s, while the star lasts until some point by
		// 10.5 s.
		Play(8);
		Assert.Contains(coins, Objects());
		Play(0.5f);
		Assert.DoesNotContain(coins, Objects());
		Assert.Contains(star, Objects());
		Play(2);
		Assert.DoesNotContain(star, Objects());
	}

	private static IEnumerable<GameObject> Named(string name) => Objects().Where(obj => obj.name == name);

	private static GameObject Bomb()
	{
		GameObject bomb = new GameObject("Bomb");
		bomb.AddComponent<explosion>().f = Program.Prefab("Flash");
		bomb.AddComponent<AudioSource>();
		return bomb;
	}
}
