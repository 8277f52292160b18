using UnityEngine;

public class lb_Score : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Shows HScore rather than score, and only its value at Start.
		gameObject.GetComponent<UILabel> ().text = btn_Start.HScore.ToString ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
