/*
 * Holds settings actions. Start applies the saved "Quality" choice to anti-aliasing. The public
 * methods store the quality, the language and the start-sound choice in PlayerPrefs so that later
 * scenes can read them.
 */
using System;
using UnityEngine;
[Serializable]
public class Quality : MonoBehaviour
{

	public virtual void Start (  )  {
		// Value 1 means 4x anti-aliasing and 2 means none. An unset key reads as 0 and leaves the
		// current setting unchanged.
		if (PlayerPrefs.GetInt("Quality") == 1){
			QualitySettings.antiAliasing = 4;
		}
		if (PlayerPrefs.GetInt("Quality") == 2){
			QualitySettings.antiAliasing = 0;
		}
	}
	public virtual void Update (  )  {
	}
	public virtual void high (  )  {
		QualitySettings.antiAliasing = 4;
		PlayerPrefs.SetInt("Quality", 1);
	}
	public virtual void low (  )  {
		QualitySettings.antiAliasing = 0;
		PlayerPrefs.SetInt("Quality", 2);
	}
	/// <summary>
	/// These only store the flag: 1 for English and 2 for German under the key as spelled here.
	/// </summary>
	public virtual void English (  )  {
		PlayerPrefs.SetInt("Langauge_Setting", 1);
	}
	public virtual void Deutsch (  )  {
		PlayerPrefs.SetInt("Langauge_Setting", 2);
	}
	public virtual void StartSoundOn (  )  {
		PlayerPrefs.SetInt("StartSound", 1);
	}
	public virtual void StartSoundOff (  )  {
		PlayerPrefs.SetInt("StartSound", 2);
	}
	public virtual void Main (  )  {
	}
}
