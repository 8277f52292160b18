/*
 * Banks the run's kills when it appears. On click it resets the run's static counters and reloads
 * the gameplay scene for CurrentMap 1 to 5; other values load nothing.
 */
using UnityEngine;

public class btn_Retry : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Adds EnemyKill to the saved DauLau total here, before OnClick zeroes it, so each run's
		// kills are added once.
		PlayerPrefs.SetInt("DauLau",PlayerPrefs.GetInt("DauLau")+btn_Start.EnemyKill);
		GameObject.Find("btn_Pause").GetComponent<BoxCollider>().enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnClick()
	{
		btn_Start.intCharacter = 1;
		btn_Start.score=0;
		btn_Start.HScore = 0;
		btn_Start.EnemyKill = 0;
		btn_Start.hearth = 4;
		btn_Start.isStart=true;
		btn_Start.demsoman = -1;
		btn_Start.MapSpeed = 0;

		if(btn_Pause.CurrentMap == 1)
		{
			Application.LoadLevel("Gameplay");
		}
		else if(btn_Pause.CurrentMap == 2)
		{
			Application.LoadLevel("Gameplay2");
		}
		else if(btn_Pause.CurrentMap == 3)
		{
			Application.LoadLevel("Gameplay3");
		}
		else if(btn_Pause.CurrentMap == 4)
		{
			Application.LoadLevel("Gameplay4");
		}
		else if(btn_Pause.CurrentMap == 5)
		{
			Application.LoadLevel("Gameplay5");
		}

	}
}
