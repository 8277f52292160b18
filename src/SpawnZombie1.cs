/*
 * Works like SpawnZombie but places the zombie 5 units right of and 2.5 above the camera: a
 * 1-in-200 roll per frame during play, then half a second of cooldown.
 */
using UnityEngine;
using System.Collections;

public class SpawnZombie1 : MonoBehaviour {
	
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
		// Integer Range(0,1) can only return 0, so zombie[0] is the prefab used.
		random2 = UnityEngine.Random.Range(0,1);
		Instantiate(zombie[random2],new Vector3(GameObject.Find("Main Camera").transform.position.x+5.0f,GameObject.Find("Main Camera").transform.position.y+2.5f,0),Quaternion.identity);
		yield return new WaitForSeconds(0.5f);
		isCreate = false;
		
		
	}
}
