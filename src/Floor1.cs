/*
 * Scrolls a floor piece left 0.03 units a frame during play; once 8 units behind the camera it
 * jumps 8 units ahead, 0.38 below camera height, so pieces loop.
 */
using UnityEngine;
public class Floor1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart) {
			if (transform.position.x > GameObject.Find ("Main Camera").transform.position.x - 8) {
				transform.position += new Vector3(-0.03f,0f,0f);		
			} else if (transform.position.x <= GameObject.Find ("Main Camera").transform.position.x - 8) {
				transform.position = new Vector3(GameObject.Find ("Main Camera").transform.position.x + 8,GameObject.Find ("Main Camera").transform.position.y - 0.38f, -1);
			}
		}
	}

}
