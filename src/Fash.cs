/*
 * Randomly flashes a light object on for single physics steps.
 */
using System;
using UnityEngine;
[Serializable]
public class Fash : MonoBehaviour
{
	public GameObject FlashingLight;

	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
	}
	public virtual void FixedUpdate (  )  {
		// Random.value lies in [0, 1], so the light is on in about 0.2 percent of fixed steps and
		// off in all others.
		if (!(UnityEngine.Random.value > 0.002f)){
			FlashingLight.active = true;
		} else {
			FlashingLight.active = false;
		}
	}
	public virtual void Main (  )  {
	}
}
