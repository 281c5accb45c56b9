/*
 * Sizes a button texture from the screen size, dims it while PlayerPrefs "arabaacilis" is 1, and
 * on each click lowers that value by one from 2–4.
 */
using UnityEngine;

public class solcevir : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {

		guiTexture.pixelInset = new Rect(-Screen.width/2.857f,-Screen.height/7.5f,Screen.width/10,Screen.height/3.6f);

	}
	
	// Update is called once per frame
	public virtual void Update () {
	
		if(PlayerPrefs.GetInt("arabaacilis")==1)
			guiTexture.color = new Color32(60,60,60,128);
		else
			guiTexture.color = new Color32(128,128,128,128);
	}

	public virtual void OnMouseUp()
	{

		// A value of 1, or anything outside 2–4, is left unchanged, so it never drops below 1.
		if(PlayerPrefs.GetInt("arabaacilis")==2)
			PlayerPrefs.SetInt("arabaacilis",1);

		else if(PlayerPrefs.GetInt("arabaacilis")==3)
			PlayerPrefs.SetInt("arabaacilis",2);

		else if(PlayerPrefs.GetInt("arabaacilis")==4)
			PlayerPrefs.SetInt("arabaacilis",3);
	}
}
