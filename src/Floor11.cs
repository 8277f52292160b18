/*
 * While btn_Start.isStart is true, slides this floor piece left 0.03 units per frame and loops it
 * back ahead of the camera once it falls behind.
 */
using UnityEngine;

public class Floor11 : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
		if (btn_Start.isStart) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 7.97f){
				this.transform.position += new Vector3(-0.03f, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 7.97f){
				// Example: with the camera at x 10, a piece reaching x 2.03 jumps to 17.97.
				this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 7.97f,GameObject.Find("Main Camera").transform.position.y-0.3604875f,-1f); 
			}
		}
	}
}
