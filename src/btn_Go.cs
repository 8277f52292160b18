using UnityEngine;

public class btn_Go : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		// Always loads the first gameplay scene, whatever map was last played.
		Application.LoadLevel("Gameplay");
	}
}
