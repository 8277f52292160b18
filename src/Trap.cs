/*
 * Drives a spawned trap: it slides left with the map and is removed 5 units behind the camera. A
 * hit on the character raises the shared damage flag once. A hit from a Robot, DanLua or DanBazoka
 * object swaps it for the trapno effect before both are destroyed.
 */
using UnityEngine;
using System.Collections;

public class Trap : MonoBehaviour {
	/// <summary>
	/// Static, so shared by every trap; each new trap's Start clears it.
	/// </summary>
	public static bool isDamage;
	public GameObject trapno;
	private bool isCreate;
	// Use this for initialization
	void Start () {
		isDamage = false;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(btn_Start.isStart && !Character.isDie && !HomDo.isAnHom )
		{
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x-5.0f)
			{
				this.transform.position+= new Vector3(-0.07f-btn_Start.MapSpeed,0,0);
			}
			else if(this.transform.position.x <= GameObject.Find("Main Camera").transform.position.x-5.0f)
			{
				Destroy(this.gameObject);
			}
		}
	
	}

	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.tag == "character")
		{
			GetComponent<AudioSource>().Play();
			// As a trigger it no longer collides, and zero gravity keeps it from falling once it
			// stops colliding.
			gameObject.GetComponent<Collider2D>().isTrigger = true;
			GetComponent<Rigidbody2D>().gravityScale = 0;
			if(!isDamage)
			{
				btn_Nhay.isClick = false;
				btn_Nhay.isJump = false;
				isDamage = true;
			}
		}
		if(col.gameObject.tag == "Robot" || col.gameObject.tag == "DanLua" || col.gameObject.tag == "DanBazoka")
		{
			StartCoroutine("wait"); 
			// Alpha 0 hides the trap during the 0.3 seconds before wait destroys it.
			gameObject.GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
			gameObject.GetComponent<Collider2D>().isTrigger = true;
			GetComponent<Rigidbody2D>().gravityScale = 0;
			// Smashing a trap hurts no one: the jump input is cleared once per trap, as when the
			// robot kills a zombie.
			if(!isCreate)
			{
				btn_Nhay.isClick = false;
				btn_Nhay.isJump = false;
				isCreate = true;
			}
		}
	}
	IEnumerator wait()
	{

			Instantiate(trapno,new Vector3(transform.position.x,transform.position.y,-2.2f),Quaternion.identity);
	  		yield return new WaitForSeconds(0.3f);
			Destroy(GameObject.Find("TrapNo(Clone)"));
			Destroy(gameObject);
	}
}
