using UnityEngine;

public class telefoncikis : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// -1 keeps the display from sleeping; Escape is the Android back key.
		Screen.sleepTimeout=-1;
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.Quit();
	}
}
