using UnityEngine;

public class start : MonoBehaviour {

	public virtual void Awake () {
		// Awake runs before any Start in the scene, so normal time is restored first.
		Time.timeScale=1;
	}

	// Use this for initialization
	public virtual void Start () {

		guiTexture.pixelInset = new Rect(-Screen.width/12,-Screen.height/14.4f,Screen.width/6,Screen.height/12);

	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}

	public virtual void OnMouseDown () {

		// Darkened on press to show the touch.
		guiTexture.color=new Color32(79,79,79,128);
	}

	public virtual void OnMouseUp () {

		Application.LoadLevel ("Arabasec");
	}
}
