using UnityEngine;

public class btn_Continue : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		// Resumes play and closes the pause overlay if present.
		btn_Start.isStart=true;
		Destroy(GameObject.Find("bgPause(Clone)"));
		
	}
}
