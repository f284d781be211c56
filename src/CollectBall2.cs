/*
 * Handles a collectible ball. When the object named "Player" touches it, it adds a point to the
 * overall score and to the score for the active mode (picked by the saved "Level"), raises the
 * matching high scores, plays a sound and removes itself. A ball that falls below y = -20 is
 * destroyed without scoring.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class CollectBall2 : MonoBehaviour
{

	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
		// Destroys balls that fell out of the play area so they don't pile up uncollected.
		if (!(transform.position.y >= -20)){
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	public virtual void OnCollisionEnter ( Collision collision )  {
		if (collision.gameObject.name == "Player"){
			// Each key is read back after it is written, so the high-score check below compares
			// against the new score, e.g. Score 4 becomes 5 and beats a HighScore of 4.
			PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 1);
			if (PlayerPrefs.GetInt("HighScore") < PlayerPrefs.GetInt("Score")){
				PlayerPrefs.SetInt("HighScore", PlayerPrefs.GetInt("Score"));
			}
			// Only one of these four blocks can run, because "Level" holds a single value: 60,
			// 180, 300, or 1000 for endless mode.
			if (PlayerPrefs.GetInt("Level") == 60){
				PlayerPrefs.SetInt("Score60", PlayerPrefs.GetInt("Score60") + 1);
				if (PlayerPrefs.GetInt("HighScore60") < PlayerPrefs.GetInt("Score60")){
					PlayerPrefs.SetInt("HighScore60", PlayerPrefs.GetInt("Score60"));
				}
			}
			if (PlayerPrefs.GetInt("Level") == 180){
				PlayerPrefs.SetInt("Score180", PlayerPrefs.GetInt("Score180") + 1);
				if (PlayerPrefs.GetInt("HighScore180") < PlayerPrefs.GetInt("Score180")){
					PlayerPrefs.SetInt("HighScore180", PlayerPrefs.GetInt("Score180"));
				}
			}
			if (PlayerPrefs.GetInt("Level") == 300){
				PlayerPrefs.SetInt("Score300", PlayerPrefs.GetInt("Score300") + 1);
				if (PlayerPrefs.GetInt("HighScore300") < PlayerPrefs.GetInt("Score300")){
					PlayerPrefs.SetInt("HighScore300", PlayerPrefs.GetInt("Score300"));
				}
			}
			if (PlayerPrefs.GetInt("Level") == 1000){
				PlayerPrefs.SetInt("ScoreEndless", PlayerPrefs.GetInt("ScoreEndless") + 1);
				if (PlayerPrefs.GetInt("HighScoreEndless") < PlayerPrefs.GetInt("ScoreEndless")){
					PlayerPrefs.SetInt("HighScoreEndless", PlayerPrefs.GetInt("ScoreEndless"));
				}
			}
			Debug.Log(RuntimeServices.op_Addition("collect", PlayerPrefs.GetInt("Score")));
			GetComponent<AudioSource>().Play();
			// The short delay lets the collect sound start before the object, and its AudioSource,
			// are destroyed.
			UnityEngine.Object.Destroy(gameObject, .1f);
		}
	}
	public virtual void Main (  )  {
	}
}
