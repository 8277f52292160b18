/*
 * On load, requests an 800x480 full-screen resolution and then switches to the Menu scene.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
    void  Awake (){
	Screen.SetResolution(800,480,true);
    Application.LoadLevel("Menu");
}
	void Start () {

	}
	
	void Update () {
		
	}
}
