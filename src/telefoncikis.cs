using UnityEngine;

public class telefoncikis : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Escape is the Android back key.
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.Quit();
	}
}
