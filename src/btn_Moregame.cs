using UnityEngine;

public class btn_Moregame : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnClick()
	{
		// Opens the store page through the market scheme, which needs a store app to handle it.
		Application.OpenURL("market://details?id=com.example.moregames");
	}
}
