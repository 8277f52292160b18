/*
 * Drives the robot hero for a timed turn. Start writes hero 6 and a 15-second timer into
 * btn_Start, and Update counts that timer down while both death flags are false. The camera
 * normally follows the robot; once GameControl1.quaman is set, the robot rises and the quaman
 * coroutine shows the Clear banner and then loads the next Gameplay scene. When the timer runs
 * out, the robot spawns character1 with its gun icon, sets intCharacter to 1 and destroys itself.
 * Collisions with road, FloorBat and FloorDie handle landing, death and stopping.
 */
using UnityEngine;
using System.Collections;

public class Robot4 : MonoBehaviour {
	public float jumpHeigh;
	Animator character;
	public GameObject QuaMan;
	public GameObject retry;
	public GameObject character1;
	public GameObject iconSung;
	bool isCreate;
	void Start () {
		// Resets the shared flags so a newly spawned robot starts alive and active, with the full
		// 15 seconds.
		btn_Start.TimeChar6 = 15f;
		btn_Start.intCharacter = 6;
		HomDo.CurrentHero = 6;
		Character.isDie = false;
		btn_Start.isStart = true;
		Character.isDie2 = false;
		character = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if (btn_Start.isStart) {
		if (!Character.isDie&&!Character.isDie2) {
				// The timer is counted in seconds through Time.deltaTime, so the 15 set in Start
				// runs out after 15 seconds of living play.
				btn_Start.TimeChar6 -= Time.deltaTime;
				if (!GameControl1.quaman) {
		
					// The camera stays 2.5 units ahead of the robot on x, keeps its own y, and
					// sits at z -10.
					GameObject.Find ("Main Camera").transform.position = new Vector3 (this.transform.position.x + 2.5f, GameObject.Find ("Main Camera").transform.position.y, -10f);
				} else if (GameControl1.quaman) {
						// Each frame the robot moves up and right while the camera moves left;
						// isCreate makes sure the coroutine starts only once.
						this.transform.position += new Vector3(0.1f,0.4f,0f);
						GameObject.Find ("Main Camera").transform.position += new Vector3(-0.1f,0f,0f);
						if(!isCreate){
							StartCoroutine("quaman");
							isCreate = true;                
                        }
				}
				// isJump is cleared right after the force is applied, so one press gives exactly
				// one jump.
				if (btn_Nhay.isJump) {
						this.gameObject.GetComponent<Rigidbody2D> ().AddForce (Vector3.up * jumpHeigh);
						StartCoroutine ("RobotNhay");
						btn_Nhay.isJump = false;
				}
			if (btn_Start.TimeChar6 <= 0) {
					Instantiate (character1, new Vector3 (this.transform.position.x, this.transform.position.y, 0), Quaternion.identity);
					btn_Start.intCharacter = 1;
                    // The gun icon is placed 0.82 above UI Root, then found by its clone name so
                    // it can be parented there at unit scale.
                    Instantiate (iconSung, new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y+0.82f,0),Quaternion.identity );
                    GameObject.Find("iconSung1(Clone)").transform.parent = GameObject.Find("UI Root").transform;
                    GameObject.Find("iconSung1(Clone)").transform.localScale = new Vector3(1f, 1f, 1f);
                    Destroy (this.gameObject);
				}
			} else if (Character.isDie2 && !Character.isDie) {
				character.Play("RobotChet");
				this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1.5f;
				this.gameObject.GetComponent<Collider2D>().isTrigger = true;
				this.transform.position += new Vector3(-0.02f,-0.02f,0f);
			} else if (Character.isDie && !Character.isDie2) {
				character.Play("RobotChet");
				this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1;
				this.gameObject.GetComponent<Collider2D>().isTrigger = false;
			}

 		}
	}
	
 	void OnCollisionEnter2D(Collision2D col)
	{
		// Landing on road while btn_Shot.isShot is false plays the sound and clears both jump
		// flags.
		if(col.gameObject.tag == "road" &&!btn_Shot.isShot)
		{
			this.GetComponent<AudioSource>().Play();
			btn_Nhay.isClick = false;
			btn_Nhay.isJump = false;			
		}
		// Touching FloorBat sets hearth to 0 and sets isDie, which Update's last branch then
		// handles.
		if(col.gameObject.tag == "FloorBat" )
		{
			this.GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
			Character.isDie = true;
			character.Play("RobotChet");
		}
		
	}

	void OnTriggerEnter2D(Collider2D coll)
	{
		// Touching FloorDie sets hearth to 0 and clears isStart, which halts this Update and the
		// other isStart-gated scripts.
		if(coll.gameObject.tag == "FloorDie")
		{
			this.GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
    		btn_Start.isStart = false;
		}
	}



	/// <summary>
	/// Plays RobotNhay for 0.7 seconds, then switches back to RobotDi and clears isJump once more.
	/// </summary>
	IEnumerator RobotNhay(){
				this.GetComponent<AudioSource>().Stop();
				character.Play ("RobotNhay");
				yield return new WaitForSeconds(0.7f);
				character.Play("RobotDi");
				btn_Nhay.isJump = false;
	}
	
 	/// <summary>
 	/// Parents the Clear clone under UI Root, waits one second, then loads the scene after
 	/// btn_Pause.CurrentMap. Example: map 2 loads Gameplay3, and map 5 goes back to Gameplay.
 	/// </summary>
 	IEnumerator quaman(){
		Instantiate (QuaMan, new Vector3 (GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y,0),Quaternion.identity);
		GameObject.Find ("Clear(Clone)").transform.parent =GameObject.Find("UI Root").transform;	
		GameObject.Find ("Clear(Clone)").transform.localScale =new Vector3(1f,1f,1f);
		yield return new WaitForSeconds (1f);
		// Any CurrentMap outside 1 to 5 loads nothing.
		if (btn_Pause.CurrentMap == 1) {
			Application .LoadLevel("Gameplay2");
		}else if (btn_Pause.CurrentMap == 2) {
			Application.LoadLevel("Gameplay3");
		}else if (btn_Pause.CurrentMap == 3) {
			Application.LoadLevel("Gameplay4");
		}else if (btn_Pause.CurrentMap == 4) {
			Application.LoadLevel("Gameplay5");
		}else if (btn_Pause.CurrentMap == 5) {
			Application.LoadLevel("Gameplay");
		}
		
	}
}
