/*
 * While btn_Start.isStart is set, rolls a 1-in-200 chance each frame to spawn a zombie 7 units
 * right of and 1.5 above the camera; isCreate holds off rolls until half a second after each
 * spawn.
 */
using UnityEngine;
using System.Collections;

public class SpawnZombie : MonoBehaviour {

	private int random;
	private int random2;
	public GameObject[] zombie;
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
				random = UnityEngine.Random.Range(0,200);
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
		random2 = UnityEngine.Random.Range(0,1);
		Instantiate(zombie[random2],new Vector3(GameObject.Find("Main Camera").transform.position.x+7.0f,GameObject.Find("Main Camera").transform.position.y+1.5f,0),Quaternion.identity);
		yield return new WaitForSeconds(0.5f);
		isCreate = false;
		
		
	}
}
