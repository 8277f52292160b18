using UnityEngine;

public class btn_Home : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Shows the big banner and preloads an interstitial whenever this button appears.
		GoolgeAdmob.CallBigBanner();
		GoolgeAdmob.RequestInterstitial();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		Application.LoadLevel("Menu");
		// The banner is hidden after loading begins; the load itself completes after this frame.
		GoolgeAdmob.HideBanner();
	}
}
