/*
 * Spawns sub1 ahead of the camera on random frames, and isCreate blocks new rolls from the spawn
 * until one second after it.
 */
using UnityEngine;
using System.Collections;

public class SpawnSub2 : MonoBehaviour {

	private int random;
	private float random2;
	public GameObject sub1;
	private bool isCreate;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(!isCreate)
		{
			// Integer Range excludes the top value, giving 0..999, so a spawn starts on about one
			// frame in 1000.
			random = UnityEngine.Random.Range(0,1000);
			if(random == 1)
			{
				StartCoroutine("wait");
				isCreate = true;
			}
		}
	}



	IEnumerator wait()
	{
		Instantiate(sub1,new Vector3(GameObject.Find("Main Camera").transform.position.x+7.0f,GameObject.Find("Main Camera").transform.position.y-1.860108f,0),Quaternion.identity);
		yield return new WaitForSeconds(1);
		isCreate = false;

		
	}
}
