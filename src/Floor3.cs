/*
 * While btn_Start.isStart is true, scrolls this floor left 0.03 units per frame and loops it from
 * 8 units behind the camera to 8 ahead.
 */
using UnityEngine;

public class Floor3 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if (btn_Start.isStart) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 8f){
				this.transform.position += new Vector3(-0.03f, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 8f){
				// Example: with the camera at y 1, the piece lands at y 0.55.
				this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 8f,GameObject.Find("Main Camera").transform.position.y-0.45f,-1f); 
			}
		}
	}
}
