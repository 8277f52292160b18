/*
 * While the run is active, Character.isDie is false and HomDo.isAnHom is false, scrolls this road
 * segment left, destroying it 16 units behind the camera.
 */
using UnityEngine;

public class Road : MonoBehaviour {
	public float speed;
	// Use this for initialization
	void Start () {
		// Start overwrites any Inspector value, so every segment moves 0.07 plus MapSpeed per
		// frame.
		speed = 0.07f;
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart&&!Character.isDie && !HomDo.isAnHom) {
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x - 16f){
				this.transform.position += new Vector3(-speed-btn_Start.MapSpeed, 0f, 0f);
			}else if (this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x - 16f){
				Destroy(gameObject);
			}
		}
	}
}
