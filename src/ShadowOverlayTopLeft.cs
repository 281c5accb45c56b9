using UnityEngine;

public class ShadowOverlayTopLeft : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Inset scales with the screen; on 1200 px wide, x is -100 and width 200.
		guiTexture.pixelInset = new Rect(-Screen.width/12,-Screen.height/3.711f,Screen.width/6,Screen.height/5.538f);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
