using UnityEngine;

public class Bong2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(!btn_Start.isStart)
			return;

		if(Character.isDie)
		{
			Destroy(gameObject);
			return;
		}
		
		// For every other hero this object is never moved or recoloured.
		if(HomDo.CurrentHero == 6)
		{
			// Runs every frame while hero 6 is chosen, so bong1 stays hidden.
			GameObject.Find("bong1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			// The robot needs a larger offset: 0.2 left and 1 down.
			transform.position = new Vector3(GameObject.Find("Robot(Clone)").transform.position.x-0.2f,
			                                 GameObject.Find("Robot(Clone)").transform.position.y-1f, 
			                                 1);
			if(btn_Nhay.isJump && btn_Nhay.isClick)
			{
				gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			else if(!btn_Nhay.isClick && !btn_Nhay.isJump)
			{
				gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
		}
	}
}
