/*
 * Runs a side-scrolling runner through static flags shared between components rather than
 * references. Character5 turns the btn_Nhay and btn_Shot flags into jumps and shots, drags the
 * camera along, and swaps itself for character1 once TimeChar5 counts down from 10. Damage flags
 * from Zombie, ZombieBay and Trap cost one life per hit in HearthController and are re-armed by
 * Character5's hurt coroutines. When btn_Start.hearth reaches zero, HearthController shows the
 * retry panel and clears btn_Start.isStart, which gates most Update methods here. Each GameControl
 * scene script raises MapSpeed and records CurrentMap, which Character5.quaman uses to choose the
 * next scene.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Hero 5 controller; Start claims the shared hero slot (CurrentHero 5, intCharacter 5), clears
/// both death flags and sets isStart, so spawning one resets the run state.
/// </summary>
public class Character5 : MonoBehaviour {
	public float jumpHeigh;
	Animator character;
	public GameObject retry;
	public GameObject QuaMan;
	public GameObject character1;
	public GameObject iconSung1;
	/// <summary>
	/// Latch so the quaman coroutine starts only once per instance.
	/// </summary>
	bool isCreate;

	void Start () {
		btn_Start.TimeChar5 = 10;
		btn_Start.intCharacter = 5;
		HomDo.CurrentHero = 5;
		Character.isDie = false;
		Character.isDie2 = false;
		btn_Start.isStart = true;
		character = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart) {
			if (Character.isDie == false && Character.isDie2 == false) {
				//logic chun k:
				if (GameControl1.quaman == false) {
					// While alive and not in quaman mode, the camera stays 2.5 units ahead of the
					// hero on x at z -10 and keeps its own y.
					GameObject.Find ("Main Camera").transform.position = new Vector3 (transform.position.x + 2.5f, GameObject.Find ("Main Camera").transform.position.y, -10f);
					
				} else if (GameControl1.quaman == true) {
					// In quaman mode the hero rises 0.1 right and 0.4 up each frame while the
					// camera slides 0.1 left.
					transform.position += new Vector3 (0.1f, 0.4f, 0);
					GameObject.Find ("Main Camera").transform.position += new Vector3 (-0.1f, 0f, 0);
					if (isCreate == false) {
						StartCoroutine ("quaman");
						isCreate = true;
					}
				}
				//logic  de nhay
				if (btn_Nhay.isJump == true) {
					// Adds an upward force of jumpHeigh once per press; isJump is cleared here at
					// once and again when the jump coroutine ends 0.7 s later.
					GetComponent<Rigidbody2D> ().AddForce (Vector3.up * jumpHeigh);
					StartCoroutine ("jump"); //StartCoroutine la chay mot phuong thuc nao do o update
					btn_Nhay.isJump = false;
				}
				//logic noi hom do:
				if (btn_Shot.isShot == true) {
					// Each shot press takes one from TimeChar5; starting at 10, the tenth press
					// brings it to 0 and the check below swaps heroes on the same frame.
					btn_Start.TimeChar5--;
					character.Play ("CharShot5");
					btn_Shot.isShot = false;

				}
				//logic sung tu dong
				if (btn_Start.TimeChar5 <= 0) {
					// Replaces this hero with character1 at the same spot and marks intCharacter 1
					// before destroying itself.
					Instantiate (character1, new Vector3 (transform.position.x, transform.position.y, 0), Quaternion.identity);
					btn_Start.intCharacter = 1;
					Instantiate (iconSung1, new Vector3 (GameObject.Find ("UI Root").transform.position.x, GameObject.Find ("UI Root").transform.position.y + 0.82f, 0), Quaternion.identity);
					// The icon is found by its clone name and parented to UI Root; setting a
					// parent keeps world scale, so local scale is reset to 1 afterwards.
					GameObject.Find ("iconSung1(Clone)").transform.parent = GameObject.Find ("UI Root").transform;
					GameObject.Find ("iconSung1(Clone)").transform.localScale = new Vector3 (1, 1, 1);
					Destroy (this.gameObject);
				}
			} else if (Character.isDie2 == true && Character.isDie == false) {
				// isDie2 death: gravity 1.5 and a trigger collider so the body falls through the
				// ground, plus a drift of 0.02 left and down per frame.
				character.Play ("CharDie5");
				gameObject.GetComponent<Rigidbody2D> ().gravityScale = 1.5f;
				gameObject.GetComponent<Collider2D> ().isTrigger = true;
				transform.position += new Vector3 (-0.02f, -0.02f, 0);
			} else if (Character.isDie == true && Character.isDie2 == false) {
				// isDie death lands normally, with gravity 1 and a solid collider.
				character.Play ("CharDie5");
				gameObject.GetComponent<Rigidbody2D> ().gravityScale = 1f;
				gameObject.GetComponent<Collider2D> ().isTrigger = false;
			}
			// These run even after death; each starts its hurt coroutine on every frame its flag
			// stays true, until that coroutine clears the flag 0.2 s later.
			if (ZombieBay.isDamage == true) {
				StartCoroutine ("dau3");
			}
			if (Zombie.isDamage == true) {
				StartCoroutine ("dau");
			}
			if (Trap.isDamage == true) {
				StartCoroutine ("dau2");
			}
		}
	}
	/// <summary>
	/// Touching road while not shooting plays the run sound and clears the jump flags so a new jump
	/// is allowed; a FloorBat hit empties hearth and kills the hero, and play stops later through
	/// HearthController's zero-life check.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col){
		if (col.gameObject.tag == "road") {
			if (btn_Shot.isShot == false) {
				GetComponent<AudioSource>().Play();
				btn_Nhay.isClick = false;
				btn_Nhay.isJump = false;
			}
		}
		if (col.gameObject.tag == "FloorBat") {
			GetComponent<AudioSource>().Stop();
			btn_Start.hearth = 0;
			Character.isDie = true;	
			character.Play("CharDie5");
		}
	}
	void OnTriggerEnter2D(Collider2D coll){
		// Falling into FloorDie also clears isStart at once, which freezes every isStart-gated
		// Update in this file.
		if (coll.gameObject.tag == "FloorDie") {
			GetComponent<AudioSource>().Stop();
			btn_Start.hearth = 0;
			btn_Start.isStart = false;
			Character.isDie = true;
		}
	}

	/// <summary>
	/// The run sound is stopped for the jump and restarted by the next road contact.
	/// </summary>
	IEnumerator jump(){
		GetComponent<AudioSource>().Stop();
		character.Play ("CharNhay5");
		yield return new WaitForSeconds(0.7f);
		character.Play ("CharRun5");
		btn_Nhay.isJump = false;
	}
	/// <summary>
	/// Hurt reaction for Zombie: after 0.2 s it clears HearthController.isTruMau1 and
	/// Zombie.isDamage together, re-arming the one-life-per-hit latch; dau3 and dau2 do the same
	/// for ZombieBay and Trap.
	/// </summary>
	IEnumerator dau(){
		character.Play ("CharDau5");
		yield return new WaitForSeconds(0.2f);
		HearthController.isTruMau1 = false;
		Zombie.isDamage = false;
	}
	IEnumerator dau3(){
		character.Play ("CharDau5");
		yield return new WaitForSeconds(0.2f);
		HearthController.isTruMau3 = false;
		ZombieBay.isDamage = false;
	}
	IEnumerator dau2(){
		character.Play ("CharDau5");
		yield return new WaitForSeconds(0.2f);
		HearthController.isTruMau2 = false;
		Trap.isDamage = false;
	}
	/// <summary>
	/// Removes the named trap and zombie clones, shows QuaMan at UI Root, then after 1 s loads the
	/// scene after CurrentMap: 1 to Gameplay2 through 4 to Gameplay5, and 5 back to Gameplay; any
	/// other value loads nothing.
	/// </summary>
	IEnumerator quaman(){
		Destroy (GameObject.Find ("Trap3(Clone)"));
		Destroy (GameObject.Find ("Trap4(Clone)"));
		Destroy (GameObject.Find ("Zombie12(Clone)"));
		Destroy (GameObject.Find ("Zombie21(Clone)"));
		Destroy (GameObject.Find ("Zombie31(Clone)"));
		Destroy (GameObject.Find ("Zombie41(Clone)"));
		Destroy (GameObject.Find ("Zombie51(Clone)"));
		Instantiate (QuaMan, new Vector3 (GameObject.Find ("UI Root").transform.position.x, GameObject.Find ("UI Root").transform.position.y, 0), Quaternion.identity);
		// The object named Clear(Clone) is re-parented to UI Root with its scale reset, as for the
		// gun icon.
		GameObject.Find ("Clear(Clone)").transform.parent = GameObject.Find ("UI Root").transform;
		GameObject.Find ("Clear(Clone)").transform.localScale = new Vector3 (1, 1, 1);
		yield return new WaitForSeconds (1f);
		if (btn_Pause.CurrentMap == 1) {
			Application.LoadLevel ("Gameplay2");
		} else if (btn_Pause.CurrentMap == 2) {
			Application.LoadLevel ("Gameplay3");
		} else if (btn_Pause.CurrentMap == 3) {
			Application.LoadLevel ("Gameplay4");
		} else if (btn_Pause.CurrentMap == 4) {
			Application.LoadLevel ("Gameplay5");
		} else if (btn_Pause.CurrentMap == 5) {
			Application.LoadLevel ("Gameplay");
		}
	}
}
/// <summary>
/// Projectile that moves 0.1 right per frame and lives about 2 s; each frame it also removes one
/// DanLua(Clone), if any.
/// </summary>
public class DanBazoka : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Destroy (GameObject.Find ("DanLua(Clone)"));
		transform.position +=new Vector3 (0.1f, 0, 0);
		Destroy (this.gameObject, 2f);
	}
}
public class DanLua : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The flame follows hero 5's height while that hero is active. It is dropped as soon as
		// another hero takes over or hero 5 is gone.
		if (HomDo.CurrentHero == 5 && GameObject.Find ("Character5(Clone)") != null) {
			transform.position = new Vector3 (transform.position.x, GameObject.Find ("Character5(Clone)").transform.position.y, -2);
		} else {
			Destroy(this.gameObject);
		}
		// Even while following, the flame lives only about half a second.
		Destroy (this.gameObject, 0.5f);
	}
}
/// <summary>
/// Fast shot moving 0.15 right per frame with a 0.2 s lifetime, both applied only while isStart is
/// set; hitting a Zombie removes it 0.005 s later.
/// </summary>
public class DanNhanh : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart) {
			transform.position += new Vector3 (0.15f, 0, 0);
			Destroy (this.gameObject, 0.2f);
		}
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "Zombie") {
			StartCoroutine("wait");
		}
	}
	IEnumerator wait ()
	{
		yield return new WaitForSeconds (0.005f);
		Destroy (this.gameObject);
	}
}
/// <summary>
/// Stationary effect that removes one DanLua(Clone) per frame and lives 0.5 s.
/// </summary>
public class DanThuong : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Destroy (GameObject.Find ("DanLua(Clone)"));
		Destroy (this.gameObject, 0.5f);
	}
}
/// <summary>
/// Moves 0.1 right per frame and lives 0.3 s, whether or not play is running.
/// </summary>
public class DanToa : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position +=new Vector3 (0.1f, 0, 0);
		Destroy (this.gameObject, 0.3f);
    }
}
/// <summary>
/// Removes its object 0.5 s after Start; Destroy2, Destroy3 and Destroy4 do the same after 3 s, 2 s
/// and 0.4 s.
/// </summary>
public class Destroy1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine ("wait");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator wait(){
		yield return new WaitForSeconds (.5f);
		Destroy (gameObject);
	}
}
public class Destroy2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		StartCoroutine ("wait");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator wait(){
		yield return new WaitForSeconds (3f);
		Destroy (gameObject);
	}
}
public class Destroy3 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		StartCoroutine ("wait");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator wait(){
		yield return new WaitForSeconds (2f);
		Destroy (gameObject);
	}
}
public class Destroy4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine ("wait");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator wait(){
		yield return new WaitForSeconds (.4f);
		Destroy (gameObject);
	}
}
public class FloorDie : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Only plays the sound; the death itself comes from the hero's own trigger on the FloorDie
	/// tag.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "character") {
			GetComponent<AudioSource>().Play();
		}
	}
}
/// <summary>
/// Scene setup for map 1; unlike maps 2 to 5 it adds 0.01 to MapSpeed rather than 0.005.
/// </summary>
public class GameControl1 : MonoBehaviour {
	/// <summary>
	/// Reset to false by every GameControl Start, so each scene begins outside quaman mode.
	/// </summary>
	public static bool quaman;

	// Use this for initialization
	void Start () {
		// MapSpeed is static, so the increase builds up with each scene load and speeds up Hearth
		// pickups.
		btn_Start.MapSpeed += .01f;
		quaman = false;

		if (btn_Start.isAdd == true)
		{
			// The bonus is 1000 plus 1000 per demsoman, e.g. demsoman 2 adds 3000; clearing isAdd
			// makes it pay once.
			btn_Start.score+=1000 + btn_Start.demsoman*1000;
			btn_Start.isAdd = false;
		}
		// CurrentMap picks the next scene in Character5.quaman.
		btn_Pause.CurrentMap = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
/// <summary>
/// Same setup as GameControl1 for map 2 with a 0.005 speed step; GameControl3 to GameControl5
/// differ only in CurrentMap.
/// </summary>
public class GameControl2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		btn_Start.MapSpeed += .005f;
		GameControl1.quaman = false;
		if (btn_Start.isAdd == true)
		{
			btn_Start.score+=1000 + btn_Start.demsoman*1000;
			btn_Start.isAdd = false;
		}
		btn_Pause.CurrentMap = 2;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
public class GameControl3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		btn_Start.MapSpeed += .005f;
		GameControl1.quaman = false;
		if (btn_Start.isAdd == true)
		{
			btn_Start.score+=1000 + btn_Start.demsoman*1000;
			btn_Start.isAdd = false;
		}
		btn_Pause.CurrentMap = 3;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
public class GameControl4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		btn_Start.MapSpeed += .005f;
		GameControl1.quaman = false;
		if (btn_Start.isAdd == true)
		{
			btn_Start.score+=1000 + btn_Start.demsoman*1000;
			btn_Start.isAdd = false;
		}
		btn_Pause.CurrentMap = 4;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
public class GameControl5 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		btn_Start.MapSpeed+=.005f;
		GameControl1.quaman = false;
		if (btn_Start.isAdd == true)
		{
			btn_Start.score+=1000 + btn_Start.demsoman*1000;
			btn_Start.isAdd = false;
		}
		btn_Pause.CurrentMap = 5;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
/// <summary>
/// Life pickup that scrolls left with the map and, once collected, flies to PointState before
/// vanishing.
/// </summary>
public class Hearth : MonoBehaviour {

	/// <summary>
	/// Set on pickup; switches Update to tween toward PointState.
	/// </summary>
	bool isCollis;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart) {
			if (Character.isDie == false) {
				if (transform.position.x > GameObject.Find ("Main Camera").transform.position.x - 16) {
					// Speed is 0.07 plus MapSpeed per frame, e.g. 0.09 at MapSpeed 0.02; the
					// pickup is removed 16 units behind the camera.
					transform.position += new Vector3 (-0.07f - btn_Start.MapSpeed, 0f, 0f);
				} else if (transform.position.x <= GameObject.Find ("Main Camera").transform.position.x - 16) {
					Destroy (this.gameObject);
				}
			}
			if (isCollis) {
				// MoveTo is restarted each frame while collected; the pickup is removed once its y
				// reaches PointState's y.
				iTween.MoveTo(this.gameObject, GameObject.Find("PointState").transform.position, 1f);
				if (gameObject.transform.position.y >= GameObject.Find("PointState").transform.position.y){
					Destroy(gameObject);
				}
			}
		}
	}
	void OnTriggerEnter2D (Collider2D col) {
		if (col.gameObject.tag == "character" || col.gameObject.tag == "Robot")
		{
			GetComponent<AudioSource>().Play();
			// Extra life; HearthController caps hearth at 4 on its next check.
			btn_Start.hearth ++;
			isCollis = true;
		}
	}
}
/// <summary>
/// Owns the life sprites and the game-over sequence.
/// </summary>
public class HearthController : MonoBehaviour {

	public GameObject retry;
	bool isCreate;
	/// <summary>
	/// Per-source latches: set when a life is taken for a hit and cleared by Character5's hurt
	/// coroutine, so a damage flag held over several frames costs one life.
	/// </summary>
	public static bool isTruMau1;
	public static bool isTruMau2;
	public static bool isTruMau3;
	void Start () {
		GoolgeAdmob.RequestInterstitial ();
		isTruMau1 = false;
		isTruMau2 = false;
		isTruMau3 = false;
		// Syncs the four Mang sprites to hearth at scene start; values above 4 are clamped, so 5
		// shows four sprites and stores 4, while zero or less changes nothing here.
		if (btn_Start.hearth >= 4) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = true;
			btn_Start.hearth = 4;
		} else if (btn_Start.hearth == 3) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = false;
		} else if (btn_Start.hearth == 2) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = false;
		} else if (btn_Start.hearth == 1) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel ("Menu");
		}
		// Each source takes one life per hit; Zombie and Trap flags set on the same frame take
		// two.
		if (Zombie.isDamage == true && isTruMau1 == false) {
			btn_Start.hearth--;
			Debug.Log ("hearth:" + btn_Start.hearth);
			isTruMau1 = true;
				
		}
		if (ZombieBay.isDamage == true && isTruMau3 == false) {
			btn_Start.hearth--;
			Debug.Log ("hearth:" + btn_Start.hearth);
			isTruMau3 = true;
		}
		if (Trap.isDamage == true && isTruMau2 == false) {
			btn_Start.hearth--;
			Debug.Log ("hearth:" + btn_Start.hearth);
			isTruMau2 = true;
		}
		// Same sprite mapping as Start, run every frame; the chain has no branch for zero or less,
		// which the block below handles.
		if (btn_Start.hearth >= 4) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = true;
			btn_Start.hearth = 4;
		} else if (btn_Start.hearth == 3) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = false;
		} else if (btn_Start.hearth == 2) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = false;
		} else if (btn_Start.hearth == 1) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = false;
		}
		// Game over: the sprites and Bong1 go, and isCreate makes the banner, retry panel and stop
		// coroutine happen once.
		if (btn_Start.hearth <= 0) {
			GameObject.Find ("Mang1").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang2").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang3").GetComponent<UISprite> ().enabled = false;
			GameObject.Find ("Mang4").GetComponent<UISprite> ().enabled = false;
			Destroy (GameObject.Find ("Bong1"));
			if (isCreate == false) {
				GoolgeAdmob.CallBigBanner ();
				Instantiate (retry, new Vector3 (GameObject.Find ("Main Camera").transform.position.x, GameObject.Find ("Main Camera").transform.position.y, 0), Quaternion.identity);
				// The object named KhungLose(Clone) is re-parented to UI Root and its scale reset
				// to 1.
				GameObject.Find ("KhungLose(Clone)").transform.parent = GameObject.Find ("UI Root").transform;
				GameObject.Find ("KhungLose(Clone)").transform.localScale = new Vector3 (1, 1, 1);
				StartCoroutine ("wait");
				isCreate = true;
			}
		}
	
	}
	/// <summary>
	/// Marks the hero dead at once and clears isStart 0.5 s later, so death animations run before
	/// isStart-gated Updates freeze.
	/// </summary>
	IEnumerator wait(){
		Character.isDie = true;
		yield return new WaitForSeconds(.5f);
		btn_Start.isStart = false;
	}
}
/// <summary>
/// Item box: a hero touching it makes it explode, drops a random vatpham item above the current
/// hero with VoKinh beside it, and removes that hero.
/// </summary>
public class HomDo : MonoBehaviour {

	Animator homdo;
	public GameObject[] vatpham;
	int random;
	/// <summary>
	/// Set by the collision and consumed by the next Update, so the drop happens once.
	/// </summary>
	bool isCreate;
	public static bool isAnHom;
	public static int CurrentHero;
	public GameObject VoKinh;
	void Start () {
		isAnHom = false;
		homdo = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart) {
			if (isCreate == true) {
				// CurrentHero picks the hero clone to replace: 1 to 5 map to Character1(Clone) to
				// Character5(Clone) and 6 to Robot(Clone); any other value spawns nothing but
				// still clears isCreate.
				if (CurrentHero == 1) {
					GetComponent<AudioSource> ().Play ();
					Instantiate (vatpham [random], new Vector3 (GameObject.Find ("Character1(Clone)").transform.position.x, GameObject.Find ("Character1(Clone)").transform.position.y + .85f, -2), Quaternion.identity);
					Instantiate (VoKinh, new Vector3 (GameObject.Find ("Character1(Clone)").transform.position.x + .5f, GameObject.Find ("Character1(Clone)").transform.position.y, 1), Quaternion.identity);
					btn_Nhay.isJump = false;
					btn_Nhay.isClick = false;
					SpawnChar.isCreate = false;
					Destroy (GameObject.Find ("Character1(Clone)"));
				
				} else if (CurrentHero == 2) {
					GetComponent<AudioSource> ().Play ();
					Instantiate (vatpham [random], new Vector3 (GameObject.Find ("Character2(Clone)").transform.position.x, GameObject.Find ("Character2(Clone)").transform.position.y + .85f, -2), Quaternion.identity);
					Instantiate (VoKinh, new Vector3 (GameObject.Find ("Character2(Clone)").transform.position.x + .5f, GameObject.Find ("Character2(Clone)").transform.position.y, 1), Quaternion.identity);
					btn_Nhay.isJump = false;
					btn_Nhay.isClick = false;
					SpawnChar.isCreate = false;
					Destroy (GameObject.Find ("Character2(Clone)"));
				
				} else if (CurrentHero == 3) {
					GetComponent<AudioSource> ().Play ();
					Instantiate (vatpham [random], new Vector3 (GameObject.Find ("Character3(Clone)").transform.position.x, GameObject.Find ("Character3(Clone)").transform.position.y + .85f, -2), Quaternion.identity);
					Instantiate (VoKinh, new Vector3 (GameObject.Find ("Character3(Clone)").transform.position.x + .5f, GameObject.Find ("Character3(Clone)").transform.position.y, 1), Quaternion.identity);
					btn_Nhay.isJump = false;
					btn_Nhay.isClick = false;
					SpawnChar.isCreate = false;
					Destroy (GameObject.Find ("Character3(Clone)"));
				} else if (CurrentHero == 4) {
					GetComponent<AudioSource> ().Play ();
					Instantiate (vatpham [random], new Vector3 (GameObject.Find ("Character4(Clone)").transform.position.x, GameObject.Find ("Character4(Clone)").transform.position.y + .85f, -2), Quaternion.identity);
					Instantiate (VoKinh, new Vector3 (GameObject.Find ("Character4(Clone)").transform.position.x + .5f, GameObject.Find ("Character4(Clone)").transform.position.y, 1), Quaternion.identity);
					btn_Nhay.isJump = false;
					btn_Nhay.isClick = false;
					SpawnChar.isCreate = false;
					Destroy (GameObject.Find ("Character4(Clone)"));
				} else if (CurrentHero == 5) {
					GetComponent<AudioSource> ().Play ();
					Instantiate (vatpham [random], new Vector3 (GameObject.Find ("Character5(Clone)").transform.position.x, GameObject.Find ("Character5(Clone)").transform.position.y + .85f, -2), Quaternion.identity);
					Instantiate (VoKinh, new Vector3 (GameObject.Find ("Character5(Clone)").transform.position.x + .5f, GameObject.Find ("Character5(Clone)").transform.position.y, 1), Quaternion.identity);
					btn_Nhay.isJump = false;
					btn_Nhay.isClick = false;
					SpawnChar.isCreate = false;
					Destroy (GameObject.Find ("Character5(Clone)"));
				} else if (CurrentHero == 6) {
					GetComponent<AudioSource> ().Play ();
					Instantiate (vatpham [random], new Vector3 (GameObject.Find ("Robot(Clone)").transform.position.x, GameObject.Find ("Robot(Clone)").transform.position.y + .85f, -2), Quaternion.identity);
					Instantiate (VoKinh, new Vector3 (GameObject.Find ("Robot(Clone)").transform.position.x + .5f, GameObject.Find ("Robot(Clone)").transform.position.y, 1), Quaternion.identity);
					btn_Nhay.isJump = false;
					btn_Nhay.isClick = false;
					SpawnChar.isCreate = false;
					Destroy (GameObject.Find ("Robot(Clone)"));
				}
				isCreate = false;
			}
		}
	}
	void OnCollisionEnter2D(Collision2D col){
		if (col.gameObject.tag == "character" || col.gameObject.tag == "Robot") {
			isAnHom = true;
			btn_Nhay.isClick = false;
			btn_Nhay.isJump = false;
			gameObject.GetComponent<Rigidbody2D>().GetComponent<Collider2D>().isTrigger = true; //vat di xuyen qua nhan vat
			gameObject.GetComponent<Rigidbody2D>().gravityScale = 0f;
			// Integer Random.Range excludes the upper bound, giving 0 to 5, so vatpham needs at
			// least six entries.
			random = Random.Range(0,6);
			isCreate = true;
			StartCoroutine("wait");
		}
	}
	/// <summary>
	/// Plays HomDoNo, then after 1 s removes one VoKinh(Clone), clears isAnHom and destroys the
	/// box.
	/// </summary>
	IEnumerator wait() {
		homdo.Play ("HomDoNo");
		yield return new WaitForSeconds(1f);
		Destroy(GameObject.Find ("VoKinh(Clone)"));
		isAnHom = false;
		Destroy(gameObject);
	}
}
/// <summary>
/// Pins the icon at UI Root plus 0.82 on y, the same offset Character5 uses when spawning
/// iconSung1.
/// </summary>
public class IconSung : MonoBehaviour {

	// Use this for initialization
	void Start () {
		transform.position = new Vector3 (GameObject.Find ("UI Root").transform.position.x, GameObject.Find ("UI Root").transform.position.y + .82f, 0);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
