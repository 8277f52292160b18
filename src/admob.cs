using UnityEngine;
using System.Collections;

public class admob : MonoBehaviour {

	public static int n;

	// Use this for initialization
	void Start () {
	
		GoolgeAdmob.RequestInterstitial ();
		// The big banner is requested two seconds after the interstitial request.
		StartCoroutine ("admob1");
		n = PlayerPrefs.GetInt ("thoat");
	}

	protected IEnumerator admob1(){	
		yield return new WaitForSeconds (2f);
		GoolgeAdmob.CallBigBanner ();
	}

	// Update is called once per frame
	void Update () {

		// On Android the back button arrives as Escape and quits the app.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
		}

	}
}
