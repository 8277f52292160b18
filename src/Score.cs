/*
 * Adds frame time to btn_Start.TotalTime while the run is active, shows the resulting score in the
 * UILabel and saves it to HighScore when it ties or beats the saved value.
 */
using UnityEngine;

public class Score : MonoBehaviour {

	void Start () {
		btn_Start.TotalTime = 0;
    }

	void Update () {
		if (btn_Start.isStart) {
			if (btn_Start.TotalTime >= 0 && btn_Start.TotalTime <= 50) {
				btn_Start.TotalTime+= Time.deltaTime;
				// Example: 12.5 seconds with score 30 gives 12.5*20 + 30 = 280.
				btn_Start.HScore = (int)(btn_Start.TotalTime *20)+btn_Start.score ;
				this.gameObject.GetComponent<UILabel>().text = btn_Start.HScore.ToString();
				if (btn_Start.HScore >= PlayerPrefs.GetInt("HighScore")) {
					PlayerPrefs.SetInt("HighScore",btn_Start.HScore);
				}

			}else if (btn_Start.TotalTime >=50 && !GameControl1.quaman){
					btn_Start.TotalTime = 50;
					btn_Start.isAdd = true;
					btn_Start.demsoman++;
					GameControl1.quaman =true;
				}
		}
	}
}
