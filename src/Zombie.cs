/*
 * Moves a zombie left with the map during play and removes it 5 units behind the camera. Touching
 * the character spawns the matmau effect at the current hero, clears the jump input and raises the
 * shared isDamage flag. Touching a Robot or entering one of the Dan-tagged triggers counts a kill,
 * spawns the die effect and destroys the zombie.
 */
using UnityEngine;

public class Zombie : MonoBehaviour {
	/// <summary>
	/// Static and shared by all zombies; any new zombie's Start resets it to false.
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
			if(this.transform.position.x > GameObject.Find("Main Camera").transform.position.x-5.0f)
			{
				this.transform.position+= new Vector3(-0.075f-btn_Start.MapSpeed,0,0);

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

				// CurrentHero 1..5 picks which Character clone to locate, and any other value
				// spawns no effect.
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
			// Turning the zombie into a gravity-free trigger lets the character pass through it
			// instead of being pushed.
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
			// Destroy only takes effect at the end of the frame, so this flag stops a second
			// contact in the same frame from counting the kill twice.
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
		if(coll.gameObject.tag == "DanThuong" || coll.gameObject.tag == "DanNhanh" || coll.gameObject.tag == "DanLua" ||coll.gameObject.tag == "DanToa" || coll.gameObject.tag == "DanBazoka")
		{
			if(!isCreate)
			{
				// Unlike the Robot kill, a shot kill leaves the jump input alone.
				btn_Start.EnemyKill++;
				Instantiate(die,new Vector3(transform.position.x,transform.position.y-0.2f,-2),Quaternion.identity);
				Destroy(this.gameObject);
				isCreate = true;
			}
		}
	}
}
