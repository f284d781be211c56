/*
 * Spawns a bomb about every 30 game seconds. On a separate, later timer it spawns one random
 * power-up (slow motion, invincibility or extra coins), or none. Both timers start in Awake and
 * are checked every frame.
 */
using System;
using UnityEngine;
[Serializable]
public class SpawnABomb : MonoBehaviour
{
	public Transform Bomb;
	public Transform Slowmo;
	public Transform Invincibility;
	public Transform Extracoins;
	public int PowerupNumber;
	public int DelayNumber;
	private float Timer;
	private float TimerPowerups;

	public virtual void Start (  )  {
	}
	public virtual void Awake (  )  {
		// Range with int arguments excludes the upper bound, so PowerupNumber is 0 to 3 and
		// DelayNumber is 1 to 19.
		PowerupNumber = UnityEngine.Random.Range(0, 4);
		DelayNumber = UnityEngine.Random.Range(1, 20);
		Timer = Time.time + 30;
		// Example: DelayNumber 5 and PowerupNumber 2 put the first power-up roll at 30 + ... no,
		// at 43.5 + 5 + 2 = 50.5 seconds after Awake.
		TimerPowerups = Time.time + 43.5f + DelayNumber + PowerupNumber;
		Debug.Log(DelayNumber);
	}
	public virtual void Update (  )  {
		if (!(Timer >= Time.time)){
			UnityEngine.Object.Instantiate(Bomb, transform.position, transform.rotation);
			// PowerupNumber is rerolled every frame, so each gap between bombs is 30 to 33
			// seconds.
			Timer = Time.time + 30 + PowerupNumber;
		}
		// The roll here decides the power-up type below. A roll of 0 spawns nothing but still
		// restarts the power-up timer.
		PowerupNumber = UnityEngine.Random.Range(0, 4);
		if (!(TimerPowerups >= Time.time)){
			if (PowerupNumber == 1){
				UnityEngine.Object.Instantiate(Slowmo, transform.position, transform.rotation);
			}
			if (PowerupNumber == 2){
				UnityEngine.Object.Instantiate(Invincibility, transform.position, transform.rotation);
			}
			if (PowerupNumber == 3){
				UnityEngine.Object.Instantiate(Extracoins, transform.position, transform.rotation);
			}
			TimerPowerups = Time.time + 43.5f + DelayNumber;
		}
	}
	public virtual void Main (  )  {
	}
}
