/*
 * Shows the saved endless-mode high score on the attached Text, once at start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;
[Serializable]
public class ScoreEndless : MonoBehaviour
{
	private Text textField;
	

	public virtual void Start (  )  {
		textField = ( (Text)GetComponent(typeof(Text)) );
		textField.text = RuntimeServices.op_Addition("Endless mode: ", PlayerPrefs.GetInt("HighScoreEndless").ToString());
	}
	public virtual void Main (  )  {
	}
}
