using UnityEngine;

public class lb_DauLau : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Set once at Start; GetInt gives 0 when "DauLau" was never saved.
		gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("DauLau").ToString ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
