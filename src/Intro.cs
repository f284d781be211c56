/*
 * Stores "RanIntro" as 1 when this object starts.
 */
using System;
using UnityEngine;
[Serializable]
public class Intro : MonoBehaviour
{

	public virtual void Start (  )  {
		PlayerPrefs.SetInt("RanIntro", 1);
	}
	public virtual void Update (  )  {
	}
	public virtual void Main (  )  {
	}
}
