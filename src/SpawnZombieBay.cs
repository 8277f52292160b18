/*
 * During play, rolls a 1-in-700 chance per frame to spawn the zombie 7 units right of the camera
 * at a random height, then waits 1.5 seconds before rolling again.
 */
using UnityEngine;
using System.Collections;

public class SpawnZombieBay : MonoBehaviour {

	private int random;
	private float random2;
	public GameObject zombie;
	private bool isCreate;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(btn_Start.isStart)
		{
			if(!isCreate)
			{
				random = UnityEngine.Random.Range(0,700);
				if(random == 1)
				{
					StartCoroutine("wait");
					isCreate = true;
				}
			}
		}
	}

	IEnumerator wait()
	{
		// Float Range includes both ends, so the offset lies in 0.2..1.5 above the camera.
		random2 = UnityEngine.Random.Range(0.2f,1.5f);
			Instantiate(zombie,new Vector3(GameObject.Find("Main Camera").transform.position.x+7.0f,GameObject.Find("Main Camera").transform.position.y+random2,0),Quaternion.identity);

		yield return new WaitForSeconds(1.5f);
		isCreate = false;
		
		
	}
}
