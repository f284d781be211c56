/*
 * Counts down from the saved "Level" value, shown in whole seconds on the attached Text, and loads
 * the "Gameover" scene when the rounded value reaches 0.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class CountDownTimer : MonoBehaviour
{
	public float timer;
	private Text textField;
	

	public virtual void Start (  )  {
		textField = ( (Text)GetComponent(typeof(Text)) );
		// Level 60 gives a 60-second round; in endless mode this would start from 1000.
		timer = PlayerPrefs.GetInt("Level");
	}
	public virtual void Update (  )  {
		timer -= Time.deltaTime;
		textField.text = timer.ToString("0");
		// Compares the rounded text rather than the float, so the switch happens as soon as the
		// timer drops below 0.5, e.g. 0.49 shows as "0".
		if (timer.ToString("0") == "0"){
			Application.LoadLevel("Gameover");
		}
	}
	public virtual void Main (  )  {
	}
}
