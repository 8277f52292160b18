/*
 * While the run is active and HomDo.isAnHom is false, moves this object left by 0.07 plus
 * btn_Start.MapSpeed per frame and loops it ahead of the camera.
 */
using UnityEngine;

public class ObjectRoad : MonoBehaviour {
	
    public static bool isCreate;
	void Start () {
	}
	
	void Update () {
		if (btn_Start.isStart && !HomDo.isAnHom) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 4f){
				// Clearing SpawnRoad.isCreate on every moving frame lets SpawnRoad spawn again.
				SpawnRoad.isCreate = false;
				this.transform.position += new Vector3(-0.07f-btn_Start.MapSpeed, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 4f){
				// It jumps from 4 units behind the camera to 11.2 ahead, at the camera's height.
				this.transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x + 11.2f,GameObject.Find("Main Camera").transform.position.y,-1f); 
			}
		}
	}
}
