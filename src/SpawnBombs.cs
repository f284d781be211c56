/*
 * Spawns a copy of Enemy at this object's position and rotation every 6 game seconds, with the
 * first one 6 seconds after Awake.
 */
using System;
using UnityEngine;
[Serializable]
public class SpawnBombs : MonoBehaviour
{
	public Transform Enemy;
	private float Timer;
	

	public virtual void Start (  )  {
	}
	public virtual void Awake (  )  {
		Timer = Time.time + 6;
	}
	public virtual void Update (  )  {
		if (!(Timer >= Time.time)){
			UnityEngine.Object.Instantiate(Enemy, transform.position, transform.rotation);
			// The next spawn is timed from the current time, so a late frame delays every spawn
			// after it.
			Timer = Time.time + 6;
		}
	}
	public virtual void Main (  )  {
	}
}
