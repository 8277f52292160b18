using UnityEngine;

public class lb_HighScore : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Saved best score, shown once; 0 if the key was never stored.
		gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("HighScore").ToString ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
