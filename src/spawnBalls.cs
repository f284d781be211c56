/*
 * Sets game speed to 1.2, spawns one Enemy right away, and then spawns another every 3 game
 * seconds.
 */
using System;
using UnityEngine;
[Serializable]
public class spawnBalls : MonoBehaviour
{
	public Transform Enemy;
	
	private float Timer;

	public virtual void Start (  )  {
		// The 1.2 speed matches what the slow-motion pickup restores.
		Time.timeScale = 1.2f;
		UnityEngine.Object.Instantiate(Enemy, transform.position, transform.rotation);
	}
	public virtual void Awake (  )  {
		// Awake runs before Start, so the first timed spawn comes 3 seconds after the one made in
		// Start.
		Timer = Time.time + 3;
	}
	public virtual void Update (  )  {
		if (!(Timer >= Time.time)){
			UnityEngine.Object.Instantiate(Enemy, transform.position, transform.rotation);
			Timer = Time.time + 3;
		}
	}
	public virtual void Main (  )  {
	}
}
