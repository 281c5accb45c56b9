using UnityEngine;

public class yolsilen : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}

	public virtual void OnTriggerEnter (Collider other) {

	// Matches only the exact name Unity gives instantiated copies.
	if (other.gameObject.name=="Terrain(Clone)")
			Destroy	(other.gameObject);
	}
}
