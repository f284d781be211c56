/*
 * Handles the "Player" touching an explosion. It turns on f, converts the current score into
 * coins, adding more for each owned purchase flag, and plays a sound. Then it either uses up
 * invincibility or ends the run.
 */
using System;
using UnityEngine;
[Serializable]
public class explosion : MonoBehaviour
{
	public GameObject f;

	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
	}
	public virtual void OnCollisionEnter ( Collision collision )  {
		if (collision.gameObject.name == "Player"){
			f.active = true;
			PlayerPrefs.SetInt("ScoreEndless", PlayerPrefs.GetInt("ScoreEndless"));
			PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score"));
			// A negative score is clamped to 0, which then skips the coin award below.
			if (PlayerPrefs.GetInt("Score") < 0){
				PlayerPrefs.SetInt("Score", 0);
			}
			// Bonuses stack. Example: a score of 10 with OwnsBuy2 and OwnsBuy4 adds 10 + 10 + 30 =
			// 50 coins, and TennisCoins gets only the base 10.
			if (PlayerPrefs.GetInt("Score") > 0){
				PlayerPrefs.SetInt("TennisCoins", PlayerPrefs.GetInt("TennisCoins") + PlayerPrefs.GetInt("Score"));
				PlayerPrefs.SetInt("Coins", (int)Mathf.Round(PlayerPrefs.GetInt("Coins") + PlayerPrefs.GetInt("Score")));
				if (PlayerPrefs.GetInt("OwnsBuy2") == 1){
					PlayerPrefs.SetInt("Coins", (int)Mathf.Round(PlayerPrefs.GetInt("Coins") + PlayerPrefs.GetInt("Score")));
				}
				if (PlayerPrefs.GetInt("OwnsBuy4") == 1){
					PlayerPrefs.SetInt("Coins", (int)Mathf.Round(PlayerPrefs.GetInt("Coins") + (PlayerPrefs.GetInt("Score") * 3)));
				}
				if (PlayerPrefs.GetInt("OwnsBuy5") == 1){
					PlayerPrefs.SetInt("Coins", (int)Mathf.Round(PlayerPrefs.GetInt("Coins") + (PlayerPrefs.GetInt("Score") * 4)));
				}
				if (PlayerPrefs.GetInt("OwnsBuy10") == 1){
					PlayerPrefs.SetInt("Coins", (int)Mathf.Round(PlayerPrefs.GetInt("Coins") + (PlayerPrefs.GetInt("Score") * 9)));
				}
			}
			GetComponent<AudioSource>().Play();
			// Invincibility absorbs one hit and is cleared. Without it the run ends in the
			// "Gameover" scene.
			if (PlayerPrefs.GetInt("IsInvincible") == 1){
				PlayerPrefs.SetInt("IsInvincible", 0);
			} else {
				Application.LoadLevel("Gameover");
			}
		}
	}
	public virtual void Main (  )  {
	}
}
