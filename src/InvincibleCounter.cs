/*
 * Shows the Icon object while the saved "IsInvincible" flag is 1 and hides it for any other value,
 * checked every frame.
 */
using System;
using UnityEngine;
[Serializable]
public class InvincibleCounter : MonoBehaviour
{
	
	public GameObject Icon;
	

	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
		if (PlayerPrefs.GetInt("IsInvincible") == 1){
			Icon.active = true;
		} else {
			Icon.active = false;
		}
	}
	public virtual void Main (  )  {
	}
}
