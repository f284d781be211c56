/*
 * Counts game time up from zero and shows it on the attached Text, rounded to whole seconds, every
 * frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class CountTime : MonoBehaviour
{
	public float timer;
	
	private Text textField;

	public virtual void Start (  )  {
		textField = ( (Text)GetComponent(typeof(Text)) );
		timer = 0;
	}
	public virtual void Update (  )  {
		timer += Time.deltaTime;
		textField.text = timer.ToString("0");
	}
	public virtual void Main (  )  {
	}
}
