using UnityEngine;

public class skorrakam : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		guiText.fontSize = Screen.width/24;
		// Same font size as ScoreText, but this label sits lower, at about 0.42 of the height
		// instead of 0.49.
		guiText.pixelOffset = new Vector2(-Screen.width/2.09f,Screen.height/2.4f);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
