// The start: does Unity's part for one round of the 60-second level with the game's own scripts. The menu's
// button picks the level, the "main" scene is built as its scene file would build it, and the player catches
// each ball as it appears, lets the bombs pass for the first 30 s of game time and is hit by the next one.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Console.WriteLine("Balls caught: " + Round());
		Console.WriteLine(Show<HighscoreDisplay>().text);
		Console.WriteLine(Show<CoinsDisplay>().text);
		Console.WriteLine(Show<HighScoreMain>().text);
		Console.WriteLine("Level: " + Application.loadedLevelName);
	}

	// Plays the round until the game leaves "main"; gives the number of balls caught.
	public static int Round()
	{
		new GameObject("Menu").AddComponent<SceneLoader>().Level1();

		GameObject player = new GameObject("Player");
		player.AddComponent<Renderer>();
		playerMaterial clothes = player.AddComponent<playerMaterial>();
		clothes.Standard = clothes.ManInBlack = clothes.Criminal = clothes.CandyMan = clothes.Hitman = new Texture2D(1, 1);

		GameObject level = new GameObject("Level");
		level.AddComponent<ResetPoints>().StartSoundObject = new GameObject("StartSound");
		GameObject ball = Prefab("Ball");
		ball.AddComponent<CollectBall2>();
		ball.AddComponent<AudioSource>();
		level.AddComponent<spawnBalls>().Enemy = ball.transform;
		GameObject bomb = Prefab("Bomb");
		bomb.AddComponent<explosion>().f = Prefab("Flash");
		bomb.AddComponent<AudioSource>();
		level.AddComponent<SpawnBombs>().Enemy = bomb.transform;
		GameObject clock = new GameObject("Clock");
		clock.AddComponent<Text>();
		clock.AddComponent<CountDownTimer>();

		int caught = 0;
		HashSet<GameObject> met = new HashSet<GameObject>();
		while (Application.loadedLevelName == "main")
		{
			PlayerLoop.Frame(1 / 30f);
			foreach (CollectBall2 each in UnityEngine.Object.FindObjectsOfType<CollectBall2>())
			{
				if (!met.Add(each.gameObject)) continue;
				PlayerLoop.Collide(each.gameObject, player);
				caught++;
			}
			foreach (explosion each in UnityEngine.Object.FindObjectsOfType<explosion>())
			{
				if (met.Add(each.gameObject) && Time.time > 30) PlayerLoop.Collide(each.gameObject, player);
			}
		}
		return caught;
	}

	// A text of the score screens, shown for one frame with the script that fills it.
	public static Text Show<T>() where T : Component, new()
	{
		GameObject shown = new GameObject(typeof(T).Name);
		Text text = shown.AddComponent<Text>();
		shown.AddComponent<T>();
		PlayerLoop.Frame(0);
		return text;
	}

	// Prefabs stay off: only their clones play.
	public static GameObject Prefab(string name)
	{
		GameObject prefab = new GameObject(name);
		prefab.active = false;
		return prefab;
	}
}
