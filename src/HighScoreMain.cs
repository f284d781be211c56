/*
 * Keeps the attached Text showing the saved overall "HighScore", refreshed every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;
[Serializable]
public class HighScoreMain : MonoBehaviour
{
	private Text textField;
	

	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
		// The component lookup and the text update are redone every frame, so a high score changed
		// during play shows up at once.
		textField = ( (Text)GetComponent(typeof(Text)) );
		textField.text = RuntimeServices.op_Addition("High Score: ", PlayerPrefs.GetInt("HighScore").ToString());
	}
	public virtual void Main (  )  {
	}
}
