/*
 * While btn_Start.isStart is true, moves this floor 0.03 units left each frame, looping it from 8
 * units behind the camera to 8 units ahead.
 */
using UnityEngine;

public class Floor2 : MonoBehaviour {

	void Start () {

	}
	
	void Update () {
		if (btn_Start.isStart) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 8f){
				this.transform.position += new Vector3(-0.03f, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 8f){
				// After each loop it sits 0.3604875 below the camera, at z -1.
				this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 8f,GameObject.Find("Main Camera").transform.position.y-0.3604875f,-1f); 
			}
		}
	}
}
