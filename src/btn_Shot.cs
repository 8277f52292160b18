/*
 * Fires the current hero's bullet prefab from the K key or a click on this object. Both paths
 * share the static isShot, which allows a single shot and then blocks more until it is cleared.
 * Within this class only Start clears it.
 */
using UnityEngine;

public class btn_Shot : MonoBehaviour {

	public static bool isShot;
	public GameObject danthuong;
	public GameObject dan2;
	public GameObject dan3;
	public GameObject dan4;
	public GameObject dan5;
	// Use this for initialization
	void Start () {
		isShot = false;

	}
	
	// Update is called once per frame
	void Update ()
	{
		// GetKeyDown is true only on the frame the key goes down, so holding K fires nothing more.
		if(Input.GetKeyDown(KeyCode.K))
		{
		if(Input.GetKeyDown(KeyCode.K))
			{
			if(!isShot)
			{
				// Each hero reads its own Character clone and prefab; the ifs are separate, but
				// CurrentHero holds one value, so at most one bullet spawns.
				if(HomDo.CurrentHero == 1)
				{
					Instantiate(danthuong,new Vector3(GameObject.Find("Character1(Clone)").transform.position.x+0.7f,GameObject.Find("Character1(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
				}
				if(HomDo.CurrentHero == 2)
				{
					Instantiate(dan2,new Vector3(GameObject.Find("Character2(Clone)").transform.position.x+0.7f,GameObject.Find("Character2(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
				}
				if(HomDo.CurrentHero == 3)
				{
					Instantiate(dan3,new Vector3(GameObject.Find("Character3(Clone)").transform.position.x+0.7f,GameObject.Find("Character3(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
				}
				if(HomDo.CurrentHero == 4)
				{
					// Hero 4's bullet starts 0.2 ahead, and hero 5's starts 2.5 ahead at the
					// hero's own height; heroes 1 to 3 use 0.7 ahead and 0.07 lower.
					Instantiate(dan4,new Vector3(GameObject.Find("Character4(Clone)").transform.position.x+0.2f,GameObject.Find("Character4(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
				}
				if(HomDo.CurrentHero == 5)
				{
					Instantiate(dan5,new Vector3(GameObject.Find("Character5(Clone)").transform.position.x+2.5f,GameObject.Find("Character5(Clone)").transform.position.y,-2),Quaternion.identity);
				}
				isShot=true;
			}
		}
		}
	}
	void OnMouseDown()
	{
		if(!isShot)
		{
			// Uses the same hero-to-prefab mapping and offsets as the keyboard path; any
			// CurrentHero outside 1..5 spawns nothing yet still sets isShot.
			if(HomDo.CurrentHero == 1)
			{
				Instantiate(danthuong,new Vector3(GameObject.Find("Character1(Clone)").transform.position.x+0.7f,GameObject.Find("Character1(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
			}
			if(HomDo.CurrentHero == 2)
			{
				Instantiate(dan2,new Vector3(GameObject.Find("Character2(Clone)").transform.position.x+0.7f,GameObject.Find("Character2(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
			}
			if(HomDo.CurrentHero == 3)
			{
				Instantiate(dan3,new Vector3(GameObject.Find("Character3(Clone)").transform.position.x+0.7f,GameObject.Find("Character3(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
			}
			if(HomDo.CurrentHero == 4)
			{
				Instantiate(dan4,new Vector3(GameObject.Find("Character4(Clone)").transform.position.x+0.2f,GameObject.Find("Character4(Clone)").transform.position.y-0.07f,-2),Quaternion.identity);
			}
			if(HomDo.CurrentHero == 5)
			{
				Instantiate(dan5,new Vector3(GameObject.Find("Character5(Clone)").transform.position.x+2.5f,GameObject.Find("Character5(Clone)").transform.position.y,-2),Quaternion.identity);
			}
			isShot=true;
		}
	}
}
