/*
 * While btn_Start.isStart is true, shifts this floor piece left 0.03 units per frame, then
 * re-places it 8 units ahead of the camera once 8 behind.
 */
using UnityEngine;

public class Floor22 : MonoBehaviour {

	void Start () {

	}
	
	void Update () {
		if (btn_Start.isStart) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 8f){
				this.transform.position += new Vector3(-0.03f, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 8f){
				// It sits 0.9685932 below the camera after each loop, lower than the 0.3604875
				// pieces.
				this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 8f,GameObject.Find("Main Camera").transform.position.y-0.9685932f, -1f); 
			}
		}
	}
}
