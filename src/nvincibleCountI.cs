/*
 * Clears the saved "IsInvincible" flag five game seconds after this component is enabled.
 */
using System;
using UnityEngine;
[Serializable]
public class nvincibleCountI : MonoBehaviour
{
	private float Timer;
	

	public virtual void Start (  )  {
	}
	public virtual void OnEnable (  )  {
		// OnEnable runs on every enable, so turning the object off and on again restarts the five
		// seconds.
		Timer = Time.time + 5;
	}
	public virtual void Update (  )  {
		// After the time runs out, the flag is written as 0 every frame while this stays enabled.
		if (!(Timer >= Time.time)){
			PlayerPrefs.SetInt("IsInvincible", 0);
		}
	}
	public virtual void Main (  )  {
	}
}
