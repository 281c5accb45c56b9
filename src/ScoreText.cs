using UnityEngine;

public class ScoreText : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Font size scales with width; 1280 px gives 53 after integer division.
		guiText.fontSize = Screen.width/24;
		guiText.pixelOffset = new Vector2(-Screen.width/2.097f,Screen.height/2.045f);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
