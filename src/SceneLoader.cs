/*
 * Holds the scene-change actions, mostly for buttons. The level buttons load "main" and store the
 * round length in "Level" (60, 180 or 300), or 1000 for endless. Other scenes and scripts read
 * that value to time rounds, pick score keys and route retries. It also opens a web page and
 * resets all stored scores.
 */
using System;
using UnityEngine;
[Serializable]
public class SceneLoader : MonoBehaviour
{

	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
	}
	public virtual void Level1 (  )  {
		// The key is written after the load call. This works because Application.LoadLevel
		// switches scenes at the end of the frame, so the new value is set before the new scene
		// starts.
		Application.LoadLevel("main");
		PlayerPrefs.SetInt("Level", 60);
	}
	public virtual void Level2 (  )  {
		Application.LoadLevel("main");
		PlayerPrefs.SetInt("Level", 180);
	}
	public virtual void Level3 (  )  {
		Application.LoadLevel("main");
		PlayerPrefs.SetInt("Level", 300);
	}
	public virtual void Scores (  )  {
		Application.LoadLevel("Highscores");
	}
	public virtual void Home (  )  {
		Application.LoadLevel("menue");
	}
	public virtual void Retry (  )  {
		// Retry replays the last mode from the stored "Level": endless uses its own scene, and all
		// timed levels reuse "main".
		if (PlayerPrefs.GetInt("Level") == 1000){
			Application.LoadLevel("InfiniteMain");
		} else {
			Application.LoadLevel("main");
		}
	}
	public virtual void Info (  )  {
		Application.LoadLevel("Info");
	}
	public virtual void Web (  )  {
		Application.OpenURL("http://games.example/Apps/TennisBallBoy/Tennis%20Ball%20Boy.html");
	}
	public virtual void Store (  )  {
		Application.LoadLevel("Store");
	}
	public virtual void InfiniteMain (  )  {
		Application.LoadLevel("InfiniteMain");
		PlayerPrefs.SetInt("Level", 1000);
	}
	/// <summary>
	/// Zeroes every per-mode high score and every current score, both overall and per mode.
	/// </summary>
	public virtual void ResetScores (  )  {
		PlayerPrefs.SetInt("HighScore60", 0);
		PlayerPrefs.SetInt("HighScore180", 0);
		PlayerPrefs.SetInt("HighScore300", 0);
		PlayerPrefs.SetInt("Score", 0);
		PlayerPrefs.SetInt("Score60", 0);
		PlayerPrefs.SetInt("Score180", 0);
		PlayerPrefs.SetInt("Score300", 0);
		PlayerPrefs.SetInt("HighScoreEndless", 0);
		PlayerPrefs.SetInt("ScoreEndless", 0);
	}
	public virtual void Main (  )  {
	}
}
