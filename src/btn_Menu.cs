using UnityEngine;

public class btn_Menu : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		// Only leaves for the menu when a map from 1 to 5 is recorded; otherwise the click does
		// nothing.
		if(btn_Pause.CurrentMap == 1 || btn_Pause.CurrentMap == 2 || btn_Pause.CurrentMap == 3 || btn_Pause.CurrentMap == 4 || btn_Pause.CurrentMap == 5)
		{
			Application.LoadLevel("Menu");
		}
	}
}
