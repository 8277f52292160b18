using UnityEngine;

public class btn_ExitThongBao : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		// Clearing the flag lets the shop notice be opened again.
		btn_Shop.isClick = false;
		Destroy(GameObject.Find("bgThongBao(Clone)"));
	}
}
