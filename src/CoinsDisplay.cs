/*
 * Shows the saved "Coins" total once in Start, by joining the label and the number into the
 * attached Text component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;
[Serializable]
public class CoinsDisplay : MonoBehaviour
{
	private Text textField;
	

	public virtual void Start (  )  {
		textField = ( (Text)GetComponent(typeof(Text)) );
		textField.text = RuntimeServices.op_Addition("Coins earned: ", PlayerPrefs.GetInt("Coins").ToString());
	}
	public virtual void Update (  )  {
	}
	public virtual void Main (  )  {
	}
}
