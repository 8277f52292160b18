using UnityEngine;

public class lb_EnemyKill : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Read once at Start, so later changes to EnemyKill are not shown.
		gameObject.GetComponent<UILabel> ().text = btn_Start.EnemyKill.ToString ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
