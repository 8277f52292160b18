/*
 * Opens the bgThongBao notice under UI Root once; isClick blocks further copies until
 * btn_ExitThongBao clears it and destroys the notice.
 */
using UnityEngine;

public class btn_Shop : MonoBehaviour {
	public GameObject bgThongBao;
	public static bool isClick;
	// Use this for initialization
	void Start () {
		isClick = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		if(!isClick)
		{		

			Instantiate(bgThongBao, new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y,0), Quaternion.identity);
			GameObject.Find("bgThongBao(Clone)").transform.parent = GameObject.Find("UI Root").transform;
			// Reparenting keeps world scale, so local scale is set back to 1.
			GameObject.Find("bgThongBao(Clone)").transform.localScale = new Vector3(1,1,1);
			isClick = true;
		}
	}
}
