/*
 * Works like Zombie with the same hit and kill rules. While play runs, it is held at a 45-degree
 * tilt, moves 0.1 plus MapSpeed left per frame and is removed once 7 units behind the camera.
 */
using UnityEngine;

public class ZombieBay : MonoBehaviour {
	/// <summary>
	/// A separate static from Zombie.isDamage, shared by all ZombieBay objects and cleared by each
	/// new one's Start.
	/// </summary>
	public static bool isDamage;
	public GameObject matmau;
	public GameObject die;
	private bool isCreate;
	// Use this for initialization
	void Start () {
		isDamage = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(btn_Start.isStart && !HomDo.isAnHom)
		{
			// Set again every frame, so any rotation from physics is overwritten.
			this.transform.localEulerAngles = new Vector3(0,0,45f);
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x-7.0f)
			{
				this.transform.position+= new Vector3(-0.1f-btn_Start.MapSpeed,0,0);
				
			}
			else if(this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x-7.0f)
			{
				Destroy(this.gameObject);
			}
		}
		
	}
	
	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.tag == "character")
		{
			// Picks the Character clone matching CurrentHero 1..5 and places the matmau effect 0.2
			// below it; other values spawn nothing.
			if(HomDo.CurrentHero == 1)
			{
				Instantiate(matmau,new Vector3(GameObject.Find("Character1(Clone)").transform.position.x,GameObject.Find("Character1(Clone)").transform.position.y-0.2f,-2),Quaternion.identity);
				
			}
			else if(HomDo.CurrentHero == 2)
			{
				Instantiate(matmau,new Vector3(GameObject.Find("Character2(Clone)").transform.position.x,GameObject.Find("Character2(Clone)").transform.position.y-0.2f,-2),Quaternion.identity);
				
			}
			else if(HomDo.CurrentHero == 3)
			{
				Instantiate(matmau,new Vector3(GameObject.Find("Character3(Clone)").transform.position.x,GameObject.Find("Character3(Clone)").transform.position.y-0.2f,-2),Quaternion.identity);
				
			}
			else if(HomDo.CurrentHero == 4)
			{
				Instantiate(matmau,new Vector3(GameObject.Find("Character4(Clone)").transform.position.x,GameObject.Find("Character4(Clone)").transform.position.y-0.2f,-2),Quaternion.identity);
				
			}
			else if(HomDo.CurrentHero == 5)
			{
				Instantiate(matmau,new Vector3(GameObject.Find("Character5(Clone)").transform.position.x,GameObject.Find("Character5(Clone)").transform.position.y-0.2f,-2),Quaternion.identity);
				
			}
			// Becoming a gravity-free trigger ends physical contact, so later touches no longer
			// raise OnCollisionEnter2D.
			this.GetComponent<Rigidbody2D>().gravityScale = 0;
			gameObject.GetComponent<Collider2D>().isTrigger = true;
			btn_Nhay.isJump = false;
			btn_Nhay.isClick = false;
			if(!isDamage)
			{
				isDamage = true;
			}
		}
		if(col.gameObject.tag == "Robot")
		{
			// Guards against counting one kill twice, since Destroy is deferred to the end of the
			// frame.
			if(!isCreate)
			{
				btn_Start.EnemyKill++;
				btn_Nhay.isJump = false;
				btn_Nhay.isClick = false;
				Instantiate(die,new Vector3(transform.position.x,transform.position.y-0.2f,-2),Quaternion.identity);
				Destroy(this.gameObject);
				isCreate = true;
			}
		}
	}
	
	void OnTriggerEnter2D(Collider2D coll)
	{
		// A shot kill counts and spawns die like the Robot kill but does not clear the jump input.
		if(coll.gameObject.tag == "DanThuong" || coll.gameObject.tag == "DanNhanh" || coll.gameObject.tag == "DanLua" ||coll.gameObject.tag == "DanToa" || coll.gameObject.tag == "DanBazoka")
		{
			if(!isCreate)
			{
				btn_Start.EnemyKill++;
				Instantiate(die,new Vector3(transform.position.x,transform.position.y-0.2f,-2),Quaternion.identity);
				Destroy(this.gameObject);
				isCreate = true;
			}
		}
	}
}
