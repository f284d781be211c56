/*
 * An invincibility pickup that lasts 10 game seconds. If the "Player" touches it first, it sets
 * the saved "IsInvincible" flag to 1 and removes itself.
 */
using System;
using UnityEngine;
[Serializable]
public class invincible : MonoBehaviour
{

	public virtual void Start (  )  {
		// Because this runs in Start, the 10-second lifetime begins when the pickup appears.
		UnityEngine.Object.Destroy(gameObject, 10);
	}
	public virtual void Update (  )  {
	}
	public virtual void OnCollisionEnter ( Collision collision )  {
		if (collision.gameObject.name == "Player"){
			PlayerPrefs.SetInt("IsInvincible", 1);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	public virtual void Main (  )  {
	}
}
