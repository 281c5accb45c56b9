using UnityEngine;

public class ShadowOverlayCarSelect : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Width is about 1.17 screens and x is minus half of that, so the box is centered
		// horizontally.
		guiTexture.pixelInset = new Rect(-Screen.width/1.714f,-Screen.height/4,Screen.width/0.857f,Screen.height/1.894f);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
