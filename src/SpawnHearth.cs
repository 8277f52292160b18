/*
 * Whether or not the run is active, each frame has a 1 in 1200 chance to place a hearth ahead of
 * the camera, and then blocks new spawns for one second.
 */
using UnityEngine;
using System.Collections;

public class SpawnHearth : MonoBehaviour {

	int random;
	float random2;
	public GameObject hearth;
	bool isCreate;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (!isCreate) {
			random = Random.Range(0,1200);
			if (random == 1)
			{
				StartCoroutine ("wait");
				isCreate = true;
			}
		}
	}
	
	IEnumerator wait(){
	
		// The height is random, from 0.4 below to 1.3 above the camera, and the hearth appears 7
		// units ahead at z 0.
		random2 = Random.Range (-0.4f,1.3f);
		Instantiate(hearth,new Vector3(GameObject.Find("Main Camera").transform.position.x+7f,GameObject.Find("Main Camera").transform.position.y+random2,0),Quaternion.identity);
		yield return new WaitForSeconds(1f);
		isCreate = false;
		
	
	}
}
