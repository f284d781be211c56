/*
 * Sends the player straight to the "InfiniteMain" scene at start when the saved "Level" is 1000
 * (endless mode).
 */
using System;
using UnityEngine;
[Serializable]
public class OpenEndless : MonoBehaviour
{

	public virtual void Start (  )  {
		if (PlayerPrefs.GetInt("Level") == 1000){
			Application.LoadLevel("InfiniteMain");
		}
	}
	public virtual void Update (  )  {
	}
	public virtual void Main (  )  {
	}
}
