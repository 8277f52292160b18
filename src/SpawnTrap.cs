/*
 * Randomly drops one of the trap prefabs 8 units right of and 1.5 above the camera, then pauses
 * further rolls for one second.
 */
using UnityEngine;
using System.Collections;

public class SpawnTrap : MonoBehaviour {

	private int random;
	private int random2;
	public GameObject[] trap;
	private bool isCreate;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(!isCreate)
		{
			random = UnityEngine.Random.Range(0,400);
			if(random == 1)
			{
				StartCoroutine("wait");
				isCreate = true;
			}
		}
	}
	
	IEnumerator wait()
	{
		// Yields index 0 or 1, so trap needs at least two entries.
		random2 = UnityEngine.Random.Range(0,2);
		Instantiate(trap[random2],new Vector3(GameObject.Find("Main Camera").transform.position.x+8.0f,GameObject.Find("Main Camera").transform.position.y+1.5f,-2),Quaternion.identity);
		yield return new WaitForSeconds(1);
		isCreate = false;
		
		
	}
}
