/*
 * Writes the stored coin balance into this object's Text component at start and every frame, for
 * example as "Coins: 9000".
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ShowCoins : MonoBehaviour
{
	private Text textField;

	public virtual void Start()
	{
		RefreshCoins();
	}

	public virtual void Update()
	{
		RefreshCoins();
	}

	public virtual void RefreshCoins()
	{
		textField = (Text)GetComponent(typeof(Text));
		textField.text = RuntimeServices.op_Addition("Coins: ", PlayerPrefs.GetInt("Coins").ToString());
	}

	public virtual void Main()
	{
	}
}
