/*
 * Whether or not the run is active, each frame has a 1 in 1000 chance to spawn sub1 ahead of the
 * camera, and then blocks new spawns for one second.
 */
using UnityEngine;
using System.Collections;

public class SpawnSub1 : MonoBehaviour {
	int random;
	float random2;
	public GameObject sub1;
	bool isCreate;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (!isCreate) {
			random = Random.Range(0,1000);
			if (random == 1)
			{
				StartCoroutine ("wait");
				isCreate = true;
			}
		}
	}
	
	IEnumerator wait(){
		// It spawns 7 units ahead of and 1 unit below the camera, at z -1.5.
		Instantiate(sub1,new Vector3(GameObject.Find("Main Camera").transform.position.x+7f,GameObject.Find("Main Camera").transform.position.y-1f,-1.5f),Quaternion.identity);
		yield return new WaitForSeconds(1f);
		isCreate = false;
	}
}
