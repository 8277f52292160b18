/*
 * While btn_Start.isStart is true, slides this floor left 0.03 units per frame and loops it from 8
 * units behind the camera to 8 ahead.
 */
using UnityEngine;

public class Floor4 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if (btn_Start.isStart) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 8f){
				this.transform.position += new Vector3(-0.03f, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 8f){
				// Example: with the camera at (30, 2), the piece loops to (38, 1.6395125, -1).
				this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 8f,GameObject.Find("Main Camera").transform.position.y-0.3604875f,-1f); 
			}
		}
	}
}
