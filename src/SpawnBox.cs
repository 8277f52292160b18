/*
 * While the run is active, each frame has a 1 in 1500 chance to drop a box ahead of the camera,
 * followed by a one-second pause.
 */
using UnityEngine;
using System.Collections;

public class SpawnBox : MonoBehaviour {

	int random;
	float random2;
	public GameObject box;
	bool isCreate;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart && !isCreate) {
			// Range(0,1500) returns 0 to 1499, so matching 1 is a 1 in 1500 chance per frame.
			random = Random.Range(0,1500);
			if (random == 1)
			{
				StartCoroutine ("wait");
				isCreate = true;
			}
		}
	}
	
	IEnumerator wait(){
	
			// The box appears 8 units ahead of the camera, between 0 and 1.6 above it.
			random2 = Random.Range (0f,1.6f);
			Instantiate(box,new Vector3(GameObject.Find("Main Camera").transform.position.x+8f,GameObject.Find("Main Camera").transform.position.y+random2,-1f),Quaternion.identity);
			yield return new WaitForSeconds(1f);
			isCreate = false;
	
		
	}
}
