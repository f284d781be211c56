/*
 * Clears the current run's scores and the invincibility flag when the scene starts. It also hides
 * StartSoundObject when the start sound was switched off, which is stored as 2.
 */
using System;
using UnityEngine;
[Serializable]
public class ResetPoints : MonoBehaviour
{
	
	public GameObject StartSoundObject;
	

	public virtual void Start (  )  {
		PlayerPrefs.SetInt("Score", 0);
		PlayerPrefs.SetInt("Score60", 0);
		PlayerPrefs.SetInt("Score180", 0);
		PlayerPrefs.SetInt("Score300", 0);
		PlayerPrefs.SetInt("ScoreEndless", 0);
		PlayerPrefs.SetInt("IsInvincible", 0);
		// Only the value 2 set by the settings screen turns the sound off, so an unset key (0)
		// leaves it on.
		if (PlayerPrefs.GetInt("StartSound") == 2){
			StartSoundObject.active = false;
		}
	}
	public virtual void Update (  )  {
	}
	public virtual void Main (  )  {
	}
}
