using UnityEngine;

/// <summary>
/// Toggles game sound on and off. n holds 1 for on or 0 for off, is saved under the PlayerPrefs key
/// "a" and is applied to AudioListener.volume every frame. It also picks which indicator prefab is
/// shown at AmLuong.
/// </summary>
public class btn_Music : MonoBehaviour {

	public GameObject sound;
	public GameObject notsound;
	protected AudioSource clickSound;
	public bool IsKt;
	public Transform AmLuong;
	public static int n = 1;
	
	void Awake()
	{
	}
	
	// Use this for initialization
	void Start () {
		IsKt=true;
		// The current n (initially 1) is the default, so before anything is saved the sound starts
		// on.
		n=PlayerPrefs.GetInt("a",n);
		if(n==1){
			Destroy(GameObject.Find("MusicOff(Clone)"));
			Instantiate(sound,new Vector3(AmLuong.transform.position.x,AmLuong.transform.position.y,AmLuong.transform.position.z),Quaternion.identity);
		}
		else if(n==0){
			Destroy(GameObject.Find("MusicOn(Clone)"));
			Instantiate(notsound,new Vector3(AmLuong.transform.position.x,AmLuong.transform.position.y,AmLuong.transform.position.z),Quaternion.identity);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(n==1){
			AudioListener.volume=1;
		}
		else if(n==0){
			AudioListener.volume=0;
		}

	}

	void OnMouseDown()
	{
		if(n==1)
		{
			n=0;
		}
		else if(n==0){
			n=1;
		}
		// Saved before ChangeState so the choice is read back by the next Start.
		PlayerPrefs.SetInt("a",n);
		ChangeState();
	}
	void ChangeState()
	{
		// Destroys the clone of the other indicator by name and spawns the matching one at
		// AmLuong.
		if(n==1){
			Destroy(GameObject.Find("MusicOff(Clone)"));
			Instantiate(sound,new Vector3(AmLuong.transform.position.x,AmLuong.transform.position.y,AmLuong.transform.position.z),Quaternion.identity);
		}
		else if(n==0){
			Destroy(GameObject.Find("MusicOn(Clone)"));
			Instantiate(notsound,new Vector3(AmLuong.transform.position.x,AmLuong.transform.position.y,AmLuong.transform.position.z),Quaternion.identity);
		}
	}
}
