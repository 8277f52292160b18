using UnityEngine;

public class Vote : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick(){

		Application.OpenURL("market://details?id="+"com.game.rambodietzombie");


	}
}
