using UnityEngine;

public class txtTimeChar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Rewritten every frame so the label follows the selected weapon and its counter.
		if (btn_Start.intCharacter == 2) {

			gameObject.GetComponent<UILabel>().text = "+"+btn_Start.TimeChar2.ToString();

		} else if (btn_Start.intCharacter == 3) {

			gameObject.GetComponent<UILabel>().text ="+"+ btn_Start.TimeChar3.ToString();

		} else if (btn_Start.intCharacter == 4) {
		
			gameObject.GetComponent<UILabel>().text ="+"+ btn_Start.TimeChar4.ToString();
		
		} else if (btn_Start.intCharacter == 5) {
		
			gameObject.GetComponent<UILabel>().text ="+"+ btn_Start.TimeChar5.ToString();
		
		} else if (btn_Start.intCharacter == 6) {
		
			// Weapon 6 keeps a float time, truncated to whole seconds; 3.8 shows "3 s".
			gameObject.GetComponent<UILabel>().text = ((int)btn_Start.TimeChar6).ToString()+" s";

		} else if (btn_Start.TimeChar2 <= 0 || btn_Start.TimeChar3 <= 0 || btn_Start.TimeChar4 <= 0 || btn_Start.TimeChar5 <= 0 || btn_Start.TimeChar6 <= 0) {

			// Reached only when intCharacter is not 2 to 6 and some counter is zero or below; the
			// icons whose counters ran out are then removed.
			if (btn_Start.TimeChar2 <= 0) Destroy(GameObject.Find("iconSung2(Clone)"));
			if (btn_Start.TimeChar3 <= 0) Destroy(GameObject.Find("iconSung3(Clone)"));
			if (btn_Start.TimeChar4 <= 0) Destroy(GameObject.Find("iconSung4(Clone)"));
			if (btn_Start.TimeChar5 <= 0) Destroy(GameObject.Find("iconSung5(Clone)"));
			if (btn_Start.TimeChar6 <= 0) Destroy(GameObject.Find("iconSung6(Clone)"));

		}

	}
}
