using UnityEngine;

public class ShadowOverlayLeft : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Box is two-thirds of the screen width left of the anchor; Screen.height/3 is integer
		// division.
		guiTexture.pixelInset = new Rect(-Screen.width/1.5f,Screen.height/3,Screen.width/2.702f,Screen.height/4.5f);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
