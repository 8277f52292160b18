/*
 * Drives a fourth playable character whose shot budget, btn_Start.TimeChar4, starts at 10 and
 * drops by one per shot. At zero, the script spawns character1 at its position, puts the icon back
 * under UI Root and removes itself. Its Start forces isStart on and clears the shared death flags
 * in Character. Camera follow, jumping, hit coroutines, death handling and the one-time quaman
 * sequence run as in Character3, apart from the animation names and the counter.
 */
using System.Collections;
using UnityEngine;

public class Character4 : MonoBehaviour
{
    public float jumpHeigh;
    Animator character;
    public GameObject retry;
    public GameObject QuaMan;
    bool isCreate;
    public GameObject character1;
    public GameObject iconSung;

    // Use this for initialization
    void Start()
    {
        // The counter is written on every spawn, so each time this character appears it starts
        // again at a full 10.
        btn_Start.TimeChar4 = 10;
        btn_Start.intCharacter = 4;
        HomDo.CurrentHero = 4;
        Character.isDie = false;
        btn_Start.isStart = true;
        Character.isDie2 = false;
        character = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (btn_Start.isStart == true)
        {
            if (Character.isDie == false && Character.isDie2 == false)
            {

                // GameObject.Find returns only the first match, so each living frame removes at
                // most one DanLua clone.
                Destroy(GameObject.Find("DanLua(Clone)"));
                // Outside the level clear, the camera tracks x + 2.5 only and keeps its y and z
                // -10; a player at x 4 puts it at 6.5.
                if (GameControl1.quaman == false)
                    GameObject.Find("Main Camera").transform.position = new Vector3(transform.position.x + 2.5f, GameObject.Find("Main Camera").transform.position.y, -10);
                else if (GameControl1.quaman == true)
                {
                    // The quaman branch moves this object by (0.1, 0.4) per frame and the camera
                    // by -0.1 in x, and isCreate limits the coroutine to one start.
                    transform.position += new Vector3(0.1f, 0.4f, 0f);
                    GameObject.Find("Main Camera").transform.position += new Vector3(-0.1f, 0f, 0f);
                    if (isCreate == false)
                    {
                        StartCoroutine("quaman");
                        isCreate = true;
                    }
                }
                if (btn_Nhay.isJump == true)
                {
                    // The force is added for one frame only, because isJump is cleared right
                    // after.
                    GetComponent<Rigidbody2D>().AddForce(Vector3.up * jumpHeigh);
                    StartCoroutine("jump");
                    btn_Nhay.isJump = false;
                }
                if (btn_Shot.isShot == true)
                {
                    // With 10 and a step of 1, the tenth shot drops the count to 0, and the swap
                    // below fires in the same frame.
                    btn_Start.TimeChar4 -= 1;
                    character.Play("CharShot4");
                    btn_Shot.isShot = false;
                }
                if (btn_Start.TimeChar4 <= 0)
                {
                    Instantiate(character1, new Vector3(transform.position.x, transform.position.y, 0), Quaternion.identity);
                    // intCharacter is set to 1 before the replacement's Start runs, and that Start
                    // sets it to 1 again.
                    btn_Start.intCharacter = 1;
                    Instantiate(iconSung, new Vector3(GameObject.Find("UI Root").transform.position.x, GameObject.Find("UI Root").transform.position.y + 0.82f, 0), Quaternion.identity);
                    // The icon lookup expects the instance name iconSung1(Clone); resetting
                    // localScale after reparenting makes the icon take UI Root's scale.
                    GameObject.Find("iconSung1(Clone)").transform.parent = GameObject.Find("UI Root").transform;
                    GameObject.Find("iconSung1(Clone)").transform.localScale = new Vector3(1, 1, 1);
                    Destroy(gameObject);
                }
            }
            else
            {
                // isDie2 alone plays CharDie4 with gravity 1.5, a trigger collider and a drift of
                // -0.02 per axis each frame, while isDie alone gives gravity 1 and a solid
                // collider; both flags together change nothing here.
                if (Character.isDie2 == true && Character.isDie == false)
                {
                    character.Play("CharDie4");
                    gameObject.GetComponent<Rigidbody2D>().gravityScale = 1.5f;
                    gameObject.GetComponent<Collider2D>().isTrigger = true;
                    transform.position += new Vector3(-0.02f, -0.02f, 0f);
                }
                else
                {
                    if (Character.isDie == true && Character.isDie2 == false)
                    {
                        character.Play("CharDie4");
                        gameObject.GetComponent<Rigidbody2D>().gravityScale = 1;
                        gameObject.GetComponent<Collider2D>().isTrigger = false;
                    }
                }

            }
            // Hit checks run whether the character is alive or dead, as long as isStart is set.
            if (Zombie.isDamage == true)
            {
                StartCoroutine("dau");
            }
            if (ZombieBay.isDamage == true)
            {
                StartCoroutine("dau3");
            }
            if (Trap.isDamage == true)
            {
                StartCoroutine("dau2");
            }
        }

    }
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "road" && btn_Shot.isShot == false)
        {
            GetComponent<AudioSource>().Play();
            btn_Nhay.isClick = false;
            btn_Nhay.isJump = false;
        }
        // FloorBat marks death through Character.isDie but keeps isStart, so Update's isDie branch
        // keeps CharDie4 playing with gravity 1.
        if (col.gameObject.tag == "FloorBat")
        {
            GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
            Character.isDie = true;
            character.Play("CharDie4");
        }

    }
    void OnTriggerEnter2D(Collider2D coll)
    {
        // FloorDie zeroes hearth and clears isStart, which halts Update entirely.
        if (coll.gameObject.tag == "FloorDie")
        {
            GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
            btn_Start.isStart = false;
            Character.isDie = true;
        }
    }
    IEnumerator jump()
    {
        GetComponent<AudioSource>().Stop();
        character.Play("CharNhay4");
        yield return new WaitForSeconds(0.7f);
        character.Play("CharRun4");
        btn_Nhay.isJump = false;
    }
    /// <summary>
    /// Each hit coroutine plays CharDau4, waits 0.2 seconds, then clears its HearthController flag
    /// and the source's isDamage.
    /// </summary>
    IEnumerator dau()
    {
        character.Play("CharDau4");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau1 = false;
        Zombie.isDamage = false;

    }
    IEnumerator dau3()
    {
        character.Play("CharDau4");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau3 = false;
        ZombieBay.isDamage = false;
    }
    IEnumerator dau2()
    {
        character.Play("CharDau4");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau2 = false;
        Trap.isDamage = false;
    }
    /// <summary>
    /// Destroys the named trap and zombie clones, shows the QuaMan prefab at UI Root, waits one
    /// second, then loads Gameplay2 to Gameplay5 for maps 1 to 4 or Gameplay for map 5.
    /// </summary>
    IEnumerator quaman()
    {
        Destroy(GameObject.Find("Trap3(Clone)"));
        Destroy(GameObject.Find("Trap4(Clone)"));
        Destroy(GameObject.Find("Zombie12(Clone)"));
        Destroy(GameObject.Find("Zombie21(Clone)"));
        Destroy(GameObject.Find("Zombie31(Clone)"));
        Destroy(GameObject.Find("Zombie41(Clone)"));
        Destroy(GameObject.Find("Zombie51(Clone)"));
        Instantiate(QuaMan, new Vector3(GameObject.Find("UI Root").transform.position.x, GameObject.Find("UI Root").transform.position.y, 0), Quaternion.identity);
        GameObject.Find("Clear(Clone)").transform.parent = GameObject.Find("UI Root").transform;
        GameObject.Find("Clear(Clone)").transform.localScale = new Vector3(1, 1, 1);
        yield return new WaitForSeconds(1f);
        if (btn_Pause.CurrentMap == 1)
        {
            Application.LoadLevel("Gameplay2");

        }
        else if (btn_Pause.CurrentMap == 2)
        {
            Application.LoadLevel("Gameplay3");
        }
        else if (btn_Pause.CurrentMap == 3)
        {
            Application.LoadLevel("Gameplay4");
        }
        else if (btn_Pause.CurrentMap == 4)
        {
            Application.LoadLevel("Gameplay5");
        }
        else if (btn_Pause.CurrentMap == 5)
        {
            Application.LoadLevel("Gameplay");
        }
    }
}
