/*
 * Shows a time value as minutes, seconds and hundredths on the attached Text every frame, and
 * loads the "Gameover" scene once the minute and second parts both truncate to zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Timersript : MonoBehaviour
{
	private float startTime;
	private String textTime;
	private float guiTime;
	private int minutes;
	private int seconds;
	private int fraction;
	private Text textField;

	public virtual void Start (  )  {
		// When Start runs at Time.time 0, startTime is 60 and guiTime below equals Time.time - 60.
		startTime = 60 - Time.time;
		textField = ( (Text)GetComponent(typeof(Text)) );
	}
	public virtual void Update (  )  {
		guiTime = Time.time - startTime;
		minutes = ((int)(guiTime / 60));
		seconds = ((int)(guiTime % 60));
		fraction = ((int)((guiTime * 100 % 100)));
		textTime = String.Format("{0:00}{1:00}{2:00}", minutes, seconds, fraction);
		textField.text = textTime;
		// The int casts truncate toward zero, so both parts read 0 once guiTime rises above -1,
		// which is about 59 seconds after Start.
		if (minutes == 0 && seconds == 0){
			Application.LoadLevel("Gameover");
		}
	}
	public virtual void Main (  )  {
	}
}
