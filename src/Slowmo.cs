/*
 * A slow-motion pickup: when the "Player" touches it, game speed drops to half for five game
 * seconds, then goes back to 1.2.
 */
using System;
using UnityEngine;
[Serializable]
public class Slowmo : MonoBehaviour
{
	private float TimerSlowmo;


	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
		if (!(TimerSlowmo >= Time.time)){
			Time.timeScale = 1.2f;
		}
	}
	public virtual void Awake (  )  {
	}
	public virtual void OnCollisionEnter ( Collision collision )  {
		if (collision.gameObject.name == "Player"){
			Time.timeScale = 0.5f;
			// Time.time follows timeScale, so at 0.5 these five game seconds last about ten real
			// seconds.
			TimerSlowmo = Time.time + 5;
			// The object is moved out of the way instead of destroyed, so its Update keeps running
			// and can restore the speed after the window.
			gameObject.transform.position = gameObject.transform.position + new Vector3(60, 0, 0);
			UnityEngine.Object.Destroy(gameObject, 6);
		}
	}
	public virtual void Main (  )  {
	}
}
