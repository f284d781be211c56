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
		float randomNumber;
		randomNumber = UnityEngine.Random.value;
		if (!(randomNumber > 0.002f)){
			FlashingLight.active = true;
		} else {
			FlashingLight.active = false;
		}
	}
	public virtual void Main (  )  {
	}
}
