using UnityEngine;

public class start2 : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Placed a quarter-screen right of center, near the bottom edge.
		guiTexture.pixelInset = new Rect(Screen.width/4,-Screen.height/2.4f,Screen.width/6,Screen.height/12);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}

	public virtual void OnMouseDown () {
		
		guiTexture.color=new Color32(79,79,79,128);
	}

	public virtual void OnMouseUp () {
		// Loads on release, not on press.
		Application.LoadLevel("Game");
	}
}
