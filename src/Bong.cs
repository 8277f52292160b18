/*
 * Keeps a shadow sprite under whichever of heroes 1 to 5 is active. Once the game has started,
 * each frame puts it 0.35 units below that hero's spawned clone and hides or shows it from the
 * jump button's two flags. The shadow destroys itself when the character dies.
 */
using UnityEngine;

public class Bong : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Until the start flag is set, the shadow stays where it was placed and no hero is looked
		// up.
		if(!btn_Start.isStart)
			return;

		if(Character.isDie)
		{
			// Destroy takes effect after this frame, so the return keeps the code below from
			// running on a dying object.
			Destroy(gameObject);
			return;
		}
		
		// Hero 6, the robot, has no branch here; Bong2 follows it instead. Any other value leaves
		// the shadow unchanged.
		if(HomDo.CurrentHero == 1)
		{
			// This needs a scene object with this clone name to exist. For a hero at (3, 2) the
			// shadow goes to (3, 1.65, 1).
			transform.position = new Vector3(GameObject.Find("Character1(Clone)").transform.position.x,
			                                 GameObject.Find("Character1(Clone)").transform.position.y-0.35f, 
			                                 1);
			// Both flags set means a jump is under way, so alpha 0 hides the shadow while the hero
			// is in the air.
			if(btn_Nhay.isJump && btn_Nhay.isClick)
			{
				gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			else if(!btn_Nhay.isClick && !btn_Nhay.isJump)
			{
				// The shadow is shown again only when both flags are clear. If just one flag is
				// set, the alpha from the previous frame is kept.
				gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
		}
		else if(HomDo.CurrentHero ==2)
		{
			transform.position = new Vector3(GameObject.Find("Character2(Clone)").transform.position.x,
			                                 GameObject.Find("Character2(Clone)").transform.position.y-0.35f, 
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
		else if(HomDo.CurrentHero == 3)
		{
			transform.position = new Vector3(GameObject.Find("Character3(Clone)").transform.position.x,
			                                 GameObject.Find("Character3(Clone)").transform.position.y-0.35f, 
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
		else if(HomDo.CurrentHero == 4)
		{
			transform.position = new Vector3(GameObject.Find("Character4(Clone)").transform.position.x,
			                                 GameObject.Find("Character4(Clone)").transform.position.y-0.35f, 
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
		else if(HomDo.CurrentHero == 5)
		{
			transform.position = new Vector3(GameObject.Find("Character5(Clone)").transform.position.x,
			                                 GameObject.Find("Character5(Clone)").transform.position.y-0.35f, 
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
