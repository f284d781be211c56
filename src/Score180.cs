/*
 * Shows the saved high score for the 180-second level on the attached Text, once at start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;
[Serializable]
public class Score180 : MonoBehaviour
{
	private Text textField;
	

	public virtual void Start (  )  {
		textField = ( (Text)GetComponent(typeof(Text)) );
		textField.text = RuntimeServices.op_Addition("Level 180: ", PlayerPrefs.GetInt("HighScore180").ToString());
	}
	public virtual void Main (  )  {
	}
}
