/*
 * Keeps game-wide counters in static fields, which label scripts such as lb_Score and txtTimeChar
 * read. A click spawns two wall prefabs under UI Root, then loads the Info scene two seconds
 * later. The statics keep their values across that level load.
 */
using UnityEngine;
using System.Collections;

public class btn_Start : MonoBehaviour {
	public static int score;
	public static float TotalTime;
	public static int HScore;
	public static int EnemyKill;
	public static bool isAdd;
	public static int hearth;
	public static int intCharacter;
	public GameObject wall1;
	public GameObject wall2;
	public static float MapSpeed;
	public static int demsoman;
	public static bool isStart;
	public static int TimeChar2;
	public static int TimeChar3;
	public static int TimeChar4;
	public static int TimeChar5;
	public static float TimeChar6;
	// Use this for initialization
	void Start () {
		// Runs on each load of this scene, so returning here zeroes every counter, with hearth set
		// to 4, demsoman to -1 and intCharacter to 1.
		isStart = true;
		MapSpeed = 0;
		hearth = 4;
		demsoman = -1;
		isAdd = false;
		intCharacter = 1;
		HomDo.CurrentHero = 1;
		TotalTime = 0;
		score = 0;
		HScore = 0;
		EnemyKill = 0;
		TimeChar2 = 0;
		TimeChar3 = 0;
		TimeChar4 = 0;
		TimeChar5 = 0;
		TimeChar6 = 0;
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnClick(){

		StartCoroutine ("wait");

	}

	/// <summary>
	/// StartCoroutine finds this method by its string name, so a rename would not be caught at
	/// compile time.
	/// </summary>
	IEnumerator wait(){

		Instantiate (wall1, new Vector3 (GameObject.Find ("UI Root").transform.position.x, GameObject.Find ("UI Root").transform.position.y, 0), Quaternion.identity);
		Instantiate (wall2, new Vector3 (GameObject.Find ("UI Root").transform.position.x, GameObject.Find ("UI Root").transform.position.y, 0), Quaternion.identity);
		// Unity adds "(Clone)" to the names of instantiated objects, so these lookups rely on the
		// prefabs being named Wall1 and Wall2.
		GameObject.Find ("Wall1(Clone)").transform.parent = GameObject.Find ("UI Root").transform;
		// The scale is set after parenting, so it is relative to UI Root and stretches each wall
		// by a tenth along x.
		GameObject.Find ("Wall1(Clone)").transform.localScale = new Vector3 (1.1f, 1, 1);
		GameObject.Find ("Wall2(Clone)").transform.parent = GameObject.Find ("UI Root").transform;
		GameObject.Find ("Wall2(Clone)").transform.localScale = new Vector3 (1.1f, 1, 1);

		// The two-second wait keeps the walls on screen before Info replaces this scene.
		yield return new WaitForSeconds (2f);

		Application.LoadLevel ("Info");

	}
}
