using UnityEngine;

public class ShadowOverlayWide : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Box is 1.5 screens wide and about 1.39 high, with x and y at minus half, so it overfills
		// the screen.
		guiTexture.pixelInset = new Rect(-Screen.width/1.333f,-Screen.height/1.44f,Screen.width/0.666f,Screen.height/0.72f);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
