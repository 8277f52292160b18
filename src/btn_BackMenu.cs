using UnityEngine;

public class btn_BackMenu : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		// Returns to the Menu scene without resetting game state.
		Application.LoadLevel("Menu");
	}
}
