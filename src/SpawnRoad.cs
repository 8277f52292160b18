/*
 * While the run is active and HomDo.isAnHom is false, spawns a random road segment 8 units ahead
 * of the camera once RandomRoadPoint falls 4 units behind it.
 */
using UnityEngine;
using System.Collections;

public class SpawnRoad : MonoBehaviour {

	
	int random;
	public GameObject[] road;
	public static bool isCreate;
	void Start () {
		isCreate = false;
	}
	
	void Update () {
		if (btn_Start.isStart && !HomDo.isAnHom) {
			// isCreate is set after each spawn and is cleared again by ObjectRoad on the frames it
			// is still moving, which allows the next spawn.
			if(GameObject.Find("RandomRoadPoint").transform.position.x <=  GameObject.Find("Main Camera").transform.position.x - 4f&& !isCreate){
				StartCoroutine ("wait");
				isCreate = true;
			}
		}
	}
	
	IEnumerator wait(){
		yield return new WaitForSeconds(0f);
		// Range(0,10) returns 0 to 9, so the road array needs at least ten entries.
		random = Random.Range (0,10);
		Instantiate(road[random],new Vector3(GameObject.Find("Main Camera").transform.position.x+8f,GameObject.Find("Main Camera").transform.position.y-0.3264912f,0),Quaternion.identity);
	}
}
