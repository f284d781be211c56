/*
 * Turns DayLight off at start, then switches between LRed and LBlue every 0.2 game seconds.
 */
using System;
using UnityEngine;
[Serializable]
public class police : MonoBehaviour
{
	public GameObject DayLight;
	public GameObject LRed;
	public GameObject LBlue;
	private float Timer;


	public virtual void Start (  )  {
		DayLight.active = false;
	}
	public virtual void Awake (  )  {
		Timer = Time.time + 0.2f;
	}
	public virtual void Update (  )  {
		if (!(Timer >= Time.time)){
			// The current state of LRed decides the next state, so the two lights always end up
			// opposite after each switch.
			if (!LRed.active){
				LRed.active = true;
				LBlue.active = false;
				Timer = Time.time + 0.2f;
			} else {
				LRed.active = false;
				LBlue.active = true;
				Timer = Time.time + 0.2f;
			}
		}
	}
	public virtual void Main (  )  {
	}
}
