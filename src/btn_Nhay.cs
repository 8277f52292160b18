using UnityEngine;

public class btn_Nhay : MonoBehaviour {

	/// <summary>
	/// isJump asks the character to jump; isClick blocks new jumps until enemies or traps clear it.
	/// </summary>
	public static bool isJump;
	public static bool isClick;
	// Use this for initialization
	void Start () {
		isClick = false;
		isJump = false;
	}
	
	// Update is called once per frame
	void Update () {

		// Space acts like tapping the button but plays no sound.
		if(Input.GetKeyDown(KeyCode.Space))
		{
			if(!isClick)
			{
				isJump = true;
				isClick = true;
			}
		}

	
	}
	void OnMouseDown()
	{
		// Ignores taps while a jump is still locked.
		if(!isClick)
		{
			GetComponent<AudioSource>().Play();
			isJump = true;
			isClick = true;
			Debug.Log("isclick");
		}


	}
}
