/*
 * Toggles pause through btn_Start.isStart, showing the bgPause overlay under UI Root while paused
 * and removing it on resume.
 */
using UnityEngine;

public class btn_Pause : MonoBehaviour {

	public GameObject bgPause;
	public static int CurrentMap;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		if(!btn_Start.isStart)
		{		
			btn_Start.isStart=true;
			Destroy(GameObject.Find("bgPause(Clone)"));

		}
		else if(btn_Start.isStart){
			Instantiate(bgPause, new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y,0), Quaternion.identity);
			GameObject.Find("bgPause(Clone)").transform.parent = GameObject.Find("UI Root").transform;
			// Reparenting keeps the world scale, so local scale is reset to 1 to size the overlay
			// under UI Root.
			GameObject.Find("bgPause(Clone)").transform.localScale = new Vector3(1,1,1);
			btn_Start.isStart=false;
		}
	}
}
