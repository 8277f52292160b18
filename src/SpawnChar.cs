/*
 * Spawns the hero chosen by btn_Start.intCharacter. While the static isCreate is false, Update
 * checks intCharacter from 1 to 6, destroys the existing clone of that hero and every iconSung1 to
 * iconSung6 clone, then instantiates the matching char prefab near the camera and the matching
 * icon under UI Root. Setting isCreate afterwards stops further spawns. Here only Start clears it,
 * but because the flag is public and static, code elsewhere can clear it too. An intCharacter
 * outside 1 to 6 matches no branch, so nothing spawns and the check repeats every frame.
 */
using UnityEngine;

public class SpawnChar : MonoBehaviour {
	/// <summary>
	/// Hero prefabs, one per intCharacter value: char1 for 1 through char6 for 6.
	/// </summary>
	public GameObject    char1;
	public GameObject char2;
	public GameObject char3;
	public GameObject char4;
	public GameObject char5;
	public GameObject char6;
	
	/// <summary>
	/// Gun icons paired with the heroes: icon1 for intCharacter 1 through icon6 for 6.
	/// </summary>
	public GameObject icon1;
	public GameObject icon2;
	public GameObject icon3;
	public GameObject icon4;
	public GameObject icon5;
	public GameObject icon6;
	/// <summary>
	/// Because it is static, a single flag is shared by every SpawnChar instance.
	/// </summary>
	public static bool isCreate;
	void Start () {
	// Clearing the flag here makes each scene load spawn the selected hero on the first Update,
	// provided intCharacter is 1 to 6.
	isCreate = false;
	}
	
	void Update () {
		if (!isCreate) {
			// Example: intCharacter 3 takes the third branch, removing Character3(Clone) and
			// spawning char3 and icon3.
			if (btn_Start.intCharacter == 1)
			{
				// Only a leftover clone of the hero about to spawn is removed; clones of other
				// heroes stay in place.
				Destroy(GameObject.Find("Character1(Clone)"));
				// All six icon clones are removed whichever hero is chosen, so only the new icon
				// remains.
				Destroy(GameObject.Find("iconSung1(Clone)"));
				     	Destroy(GameObject.Find("iconSung2(Clone)"));
						Destroy(GameObject.Find("iconSung3(Clone)"));
						Destroy(GameObject.Find("iconSung4(Clone)"));
						Destroy(GameObject.Find("iconSung5(Clone)"));
						Destroy(GameObject.Find("iconSung6(Clone)"));
   				// The hero appears 2 units left of the camera at its height, on z 0. Example: a
   				// camera at (20, 1) gives (18, 1, 0).
   				Instantiate(char1,new Vector3(GameObject.Find("Main Camera").transform.position.x-2f,GameObject.Find("Main Camera").transform.position.y,0),Quaternion.identity );
				GameObject icon = (GameObject)Instantiate(icon1,new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y+0.85f,0),Quaternion.identity );
				// The new clone is reparented through the reference Instantiate returns: an old
				// iconSung1(Clone) destroyed above is still found by name until the frame ends.
				icon.transform.parent = GameObject.Find("UI Root").transform;	
				// Setting transform.parent keeps the icon's world scale, so local scale is reset
				// to 1 to take on UI Root's scale.
				icon.transform.localScale =new Vector3(1f,1f,1f);
				// The flag is set last, so each request creates exactly one hero and one icon.
				isCreate = true;
			}else if (btn_Start.intCharacter == 2)
				{
						// Hero 2 follows the same order as hero 1, using char2 and icon2.
						Destroy(GameObject.Find("Character2(Clone)"));
						Destroy(GameObject.Find("iconSung1(Clone)"));
						Destroy(GameObject.Find("iconSung2(Clone)"));
						Destroy(GameObject.Find("iconSung3(Clone)"));
						Destroy(GameObject.Find("iconSung4(Clone)"));
						Destroy(GameObject.Find("iconSung5(Clone)"));
						Destroy(GameObject.Find("iconSung6(Clone)"));
   					Instantiate(char2,new Vector3(GameObject.Find("Main Camera").transform.position.x-2f,GameObject.Find("Main Camera").transform.position.y,0),Quaternion.identity );
				GameObject icon = (GameObject)Instantiate(icon2,new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y+0.85f,0),Quaternion.identity );
				icon.transform.parent =GameObject.Find("UI Root").transform;	
				icon.transform.localScale =new Vector3(1f,1f,1f);
				isCreate = true;
				}else if (btn_Start.intCharacter == 3)
					{
						// Same sequence for hero 3.
						Destroy(GameObject.Find("Character3(Clone)"));
						Destroy(GameObject.Find("iconSung1(Clone)"));
						Destroy(GameObject.Find("iconSung2(Clone)"));
						Destroy(GameObject.Find("iconSung3(Clone)"));
						Destroy(GameObject.Find("iconSung4(Clone)"));
						Destroy(GameObject.Find("iconSung5(Clone)"));
						Destroy(GameObject.Find("iconSung6(Clone)"));
   					Instantiate(char3,new Vector3(GameObject.Find("Main Camera").transform.position.x-2f,GameObject.Find("Main Camera").transform.position.y,0),Quaternion.identity );
				GameObject icon = (GameObject)Instantiate(icon3,new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y+0.85f,0),Quaternion.identity );
				icon.transform.parent =GameObject.Find("UI Root").transform;	
				icon.transform.localScale =new Vector3(1f,1f,1f);
				isCreate = true;
					}else if (btn_Start.intCharacter == 4)
						{
							// Same sequence for hero 4.
							Destroy(GameObject.Find("Character4(Clone)"));
							Destroy(GameObject.Find("iconSung1(Clone)"));
							Destroy(GameObject.Find("iconSung2(Clone)"));
							Destroy(GameObject.Find("iconSung3(Clone)"));
							Destroy(GameObject.Find("iconSung4(Clone)"));
							Destroy(GameObject.Find("iconSung5(Clone)"));
							Destroy(GameObject.Find("iconSung6(Clone)"));
   						Instantiate(char4,new Vector3(GameObject.Find("Main Camera").transform.position.x-2f,GameObject.Find("Main Camera").transform.position.y,0),Quaternion.identity );
 						GameObject icon = (GameObject)Instantiate(icon4,new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y+0.85f,0),Quaternion.identity );
					icon.transform.parent =GameObject.Find("UI Root").transform;	
					icon.transform.localScale =new Vector3(1f,1f,1f);
					isCreate = true;
						}else if (btn_Start.intCharacter == 5)
							{
								// Same sequence for hero 5.
								Destroy(GameObject.Find("Character5(Clone)"));
								Destroy(GameObject.Find("iconSung1(Clone)"));
								Destroy(GameObject.Find("iconSung2(Clone)"));
								Destroy(GameObject.Find("iconSung3(Clone)"));
								Destroy(GameObject.Find("iconSung4(Clone)"));
								Destroy(GameObject.Find("iconSung5(Clone)"));
								Destroy(GameObject.Find("iconSung6(Clone)"));
   							Instantiate(char5,new Vector3(GameObject.Find("Main Camera").transform.position.x-2f,GameObject.Find("Main Camera").transform.position.y,0),Quaternion.identity );
				GameObject icon = (GameObject)Instantiate(icon5,new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y+0.85f,0),Quaternion.identity );
				icon.transform.parent =GameObject.Find("UI Root").transform;	
				icon.transform.localScale =new Vector3(1f,1f,1f);
				isCreate = true;
							}else if (btn_Start.intCharacter == 6)
								{
									// Hero 6's clone is looked up as Robot(Clone), not
									// Character6(Clone).
									Destroy(GameObject.Find("Robot(Clone)"));
									Destroy(GameObject.Find("iconSung1(Clone)"));
									Destroy(GameObject.Find("iconSung2(Clone)"));
									Destroy(GameObject.Find("iconSung3(Clone)"));
									Destroy(GameObject.Find("iconSung4(Clone)"));
									Destroy(GameObject.Find("iconSung5(Clone)"));
									Destroy(GameObject.Find("iconSung6(Clone)"));
   									Instantiate(char6,new Vector3(GameObject.Find("Main Camera").transform.position.x-2f,GameObject.Find("Main Camera").transform.position.y,0),Quaternion.identity );
				GameObject icon = (GameObject)Instantiate(icon6,new Vector3(GameObject.Find("UI Root").transform.position.x,GameObject.Find("UI Root").transform.position.y+0.85f,0),Quaternion.identity );
				icon.transform.parent =GameObject.Find("UI Root").transform;	
				icon.transform.localScale =new Vector3(1f,1f,1f);
				isCreate = true;
								}
		}
	}
	
}
