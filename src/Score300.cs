/*
 * Shows the saved high score for the 300-second level on the attached Text, once at start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;
[Serializable]
public class Score300 : MonoBehaviour
{
	private Text textField;
	

	public virtual void Start (  )  {
		textField = ( (Text)GetComponent(typeof(Text)) );
		textField.text = RuntimeServices.op_Addition("Level 300: ", PlayerPrefs.GetInt("HighScore300").ToString());
	}
	public virtual void Main (  )  {
	}
}
