/*
 * Drives a third playable character with a shot budget in btn_Start.TimeChar3. Start sets the
 * budget to 36, and each shot subtracts 3. Once it reaches zero, the script spawns character1
 * where it stands, restores the icon under UI Root and destroys itself. Start also sets
 * btn_Start.isStart, so Update acts from the first frame. Camera follow, jumping, hit reactions,
 * the shared death flags in Character and the quaman level-clear sequence follow the same flow as
 * in Character2.
 */
using System.Collections;
using UnityEngine;

public class Character3 : MonoBehaviour
{
    public GameObject retry;
    public float jumpHeigh;
    Animator character;
    public GameObject QuaMan;
    bool isCreate;
    public GameObject character1;
    public GameObject iconSung;

    // Use this for initialization
    void Start()
    {
        btn_Start.TimeChar3 = 36;
        btn_Start.intCharacter = 3;
        HomDo.CurrentHero = 3;
        Character.isDie = false;
        // Forces isStart on, so Update runs even if a FloorDie contact cleared it earlier.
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

                Destroy(GameObject.Find("DanLua(Clone)"));
                if (GameControl1.quaman == false)
                    GameObject.Find("Main Camera").transform.position = new Vector3(transform.position.x + 2.5f, GameObject.Find("Main Camera").transform.position.y, -10);
                else if (GameControl1.quaman == true)
                {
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
                    GetComponent<Rigidbody2D>().AddForce(Vector3.up * jumpHeigh);
                    StartCoroutine("jump");
                    btn_Nhay.isJump = false;
                }
                if (btn_Shot.isShot == true)
                {
                    // 36 minus 3 per shot reaches 0 on the 12th shot, and the check below fires in
                    // that same frame.
                    btn_Start.TimeChar3 -= 3;
                    character.Play("CharShot3");
                    btn_Shot.isShot = false;
                }
                // The test is <= 0 rather than == 0, so a count that steps past zero still
                // triggers the swap.
                if (btn_Start.TimeChar3 <= 0)
                {
                    Instantiate(character1, new Vector3(transform.position.x, transform.position.y, 0), Quaternion.identity);
                    btn_Start.intCharacter = 1;
                    // The icon is placed 0.82 above the UI Root origin, then found by the name
                    // iconSung1(Clone) and reparented; setting the parent keeps world scale, so
                    // the scale is reset to 1 to follow UI Root.
                    Instantiate(iconSung, new Vector3(GameObject.Find("UI Root").transform.position.x, GameObject.Find("UI Root").transform.position.y + 0.82f, 0), Quaternion.identity);
                    GameObject.Find("iconSung1(Clone)").transform.parent = GameObject.Find("UI Root").transform;
                    GameObject.Find("iconSung1(Clone)").transform.localScale = new Vector3(1, 1, 1);
                    // Destroy is deferred to the end of the frame, so the damage checks below run
                    // one last time.
                    Destroy(gameObject);
                }
            }
            else
            {
                // A branch is chosen only when exactly one flag is set: isDie2 gives gravity 1.5,
                // a trigger collider and a -0.02, -0.02 drift each frame, while isDie gives
                // gravity 1 and a solid collider.
                if (Character.isDie2 == true && Character.isDie == false)
                {
                    character.Play("CharDie3");
                    gameObject.GetComponent<Rigidbody2D>().gravityScale = 1.5f;
                    gameObject.GetComponent<Collider2D>().isTrigger = true;
                    transform.position += new Vector3(-0.02f, -0.02f, 0f);
                }
                else
                {
                    if (Character.isDie == true && Character.isDie2 == false)
                    {
                        character.Play("CharDie3");
                        gameObject.GetComponent<Rigidbody2D>().gravityScale = 1;
                        gameObject.GetComponent<Collider2D>().isTrigger = false;
                    }
                }

            }
            // These checks sit outside the alive test, so while isStart holds, a hit still plays
            // CharDau3 after death.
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
        // FloorBat ends the life through Character.isDie without clearing isStart, so the isDie
        // branch of Update keeps running.
        if (col.gameObject.tag == "FloorBat")
        {
            GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
            Character.isDie = true;
            character.Play("CharDie3");
        }

    }
    void OnTriggerEnter2D(Collider2D coll)
    {
        // FloorDie clears isStart, so this script's Update does nothing more until another script
        // or a new character's Start sets it.
        if (coll.gameObject.tag == "FloorDie")
        {
            GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
            btn_Start.isStart = false;
            Character.isDie = true;
        }
    }
    /// <summary>
    /// Silences the AudioSource, plays CharNhay3 for 0.7 seconds, then returns to CharRun3.
    /// </summary>
    IEnumerator jump()
    {
        GetComponent<AudioSource>().Stop();
        character.Play("CharNhay3");
        yield return new WaitForSeconds(0.7f);
        character.Play("CharRun3");
        btn_Nhay.isJump = false;
    }
    /// <summary>
    /// dau3, dau and dau2 each play CharDau3 and, after 0.2 seconds, clear one HearthController
    /// flag and the damage flag of ZombieBay, Zombie or Trap respectively.
    /// </summary>
    IEnumerator dau3()
    {
        character.Play("CharDau3");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau3 = false;
        ZombieBay.isDamage = false;
    }
    IEnumerator dau()
    {
        character.Play("CharDau3");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau1 = false;
        Zombie.isDamage = false;
    }
    IEnumerator dau2()
    {
        character.Play("CharDau3");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau2 = false;
        Trap.isDamage = false;
    }
    /// <summary>
    /// Runs once per instance because of isCreate; the scene chosen depends only on
    /// btn_Pause.CurrentMap, and map 5 wraps back to Gameplay.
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
