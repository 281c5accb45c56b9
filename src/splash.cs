using UnityEngine;

public class splash : MonoBehaviour {

	public float wait=4;

	// Use this for initialization
	public virtual void Start () {
	Time.timeScale=1;
	guiTexture.pixelInset = new Rect(-Screen.width/1.862f,-Screen.height/1.914f,Screen.width/0.931f,Screen.height/0.957f);

	}
	
	// Update is called once per frame
	public virtual void Update () {

		// Counts frames, not seconds; from 4 down to -3 takes about 350 frames.
		wait-=0.02f;

		// Brightens by 2/255 per frame until the 0.6 cap below.
		if(wait<=4 && wait>=2)
			guiTexture.color=guiTexture.color+new Color32(2,2,2,0);

		if(guiTexture.color.r>=0.6f)
			guiTexture.color=new Color32(150,150,150,128);

		// After a hold while wait runs from 2 to 0, the texture fades toward black.
		if(wait<=0)
			guiTexture.color=guiTexture.color-new Color32(2,2,2,0);

		if(guiTexture.color.r<=0)
			guiTexture.color=new Color32(0,0,0,128);

		if(wait<=-3)
			Application.LoadLevel ("Loading");

		}
}
