/*
 * While btn_Start.isStart is true, moves this floor left 0.03 units per frame and loops it 8 units
 * ahead once it is 8 behind the camera.
 */
using UnityEngine;

public class Floor55 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if (btn_Start.isStart) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 8f){
				this.transform.position += new Vector3(-0.03f, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 8f){
				// Example: with the camera at y 0, the piece lands at y -0.442.
				this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 8f,GameObject.Find("Main Camera").transform.position.y-0.442f,-1f); 
			}
		}
	}
}
