/*
 * While btn_Start.isStart is true, moves this floor piece left 0.03 units each frame, looping it
 * to 8 units ahead once it is 8 behind the camera.
 */
using UnityEngine;

public class Floor33 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if (btn_Start.isStart) {
				if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 8f){
					this.transform.position += new Vector3(-0.03f, 0f, 0f);
				}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 8f){
					// Each loop places it 0.87 below the camera and in front at z -1.
					this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 8f,GameObject.Find("Main Camera").transform.position.y-0.87f,-1f); 
				}
			}
	}
}
