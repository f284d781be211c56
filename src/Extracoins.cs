/*
 * Handles a bonus pickup that removes itself after 8 seconds. If the "Player" touches it first, it
 * adds five points to the overall score and raises the high score. In endless mode it also adds
 * five to the endless score and its high score.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Extracoins : MonoBehaviour
{
	

	public virtual void Start (  )  {
		// The 8-second lifetime counts in scaled game time, so slow motion stretches it.
		UnityEngine.Object.Destroy(gameObject, 8);
	}
	public virtual void Update (  )  {
	}
	public virtual void OnCollisionEnter ( Collision collision )  {
		if (collision.gameObject.name == "Player"){
			PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 5);
			if (PlayerPrefs.GetInt("HighScore") < PlayerPrefs.GetInt("Score")){
				PlayerPrefs.SetInt("HighScore", PlayerPrefs.GetInt("Score"));
			}
			// Unlike the regular ball, only endless mode (Level 1000) gets a per-mode score here.
			if (PlayerPrefs.GetInt("Level") == 1000){
				PlayerPrefs.SetInt("ScoreEndless", PlayerPrefs.GetInt("ScoreEndless") + 5);
				if (PlayerPrefs.GetInt("HighScoreEndless") < PlayerPrefs.GetInt("ScoreEndless")){
					PlayerPrefs.SetInt("HighScoreEndless", PlayerPrefs.GetInt("ScoreEndless"));
				}
			}
			Debug.Log(RuntimeServices.op_Addition("collect", PlayerPrefs.GetInt("Score")));
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	public virtual void Main (  )  {
	}
}
