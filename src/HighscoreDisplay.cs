using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class HighscoreDisplay : MonoBehaviour {

	Text textField;
	// Use this for initialization
	void Start () {
		textField = (Text)GetComponent (typeof(Text));
		// Missing "Score" key reads as 0; set once, never refreshed.
		textField.text = "Score: " + PlayerPrefs.GetInt ("Score").ToString ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
