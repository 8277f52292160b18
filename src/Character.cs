/*
 * Drives the default player each frame while btn_Start.isStart is set and both shared death flags
 * are clear. The main camera follows 2.5 units ahead, one-shot input flags from btn_Nhay and
 * btn_Shot become a jump force and animations, and damage flags from Zombie, ZombieBay and Trap
 * start short hit coroutines. Tagged contacts raise the static death flags that Character2 to
 * Character4 also read and write. When GameControl1.quaman turns on, the quaman coroutine runs
 * once and loads the next scene.
 */
using System.Collections;
using UnityEngine;

public class Character : MonoBehaviour
{
    public float jumpHeigh;
    Animator character;
    /// <summary>
    /// Static, so every character script shares this flag; Start resets it, so spawning any
    /// character revives the shared death state.
    /// </summary>
    public static bool isDie;
    public static bool isDie2;
    public GameObject retry;
    public GameObject QuaMan;
    /// <summary>
    /// Makes the quaman coroutine start once per instance, although its branch runs every frame.
    /// </summary>
    bool isCreate;

    // Use this for initialization
    void Start()
    {
        btn_Start.intCharacter = 1;
        HomDo.CurrentHero = 1;
        isDie = false;
        isDie2 = false;
        character = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (btn_Start.isStart == true)
        {
            if (isDie == false && isDie2 == false)
            {
                Destroy(GameObject.Find("DanLua(Clone)"));
                // The camera keeps its y and sits at z -10; a player at x 10 puts it at x 12.5.
                if (GameControl1.quaman == false)
                    GameObject.Find("Main Camera").transform.position = new Vector3(transform.position.x + 2.5f, GameObject.Find("Main Camera").transform.position.y, -10);
                else if (GameControl1.quaman == true)
                {
                    // Each frame the player rises 0.4 and moves 0.1 right while the camera slides
                    // 0.1 left.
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
                    // The flag is cleared in the same frame, so each press adds the force only
                    // once.
                    GetComponent<Rigidbody2D>().AddForce(Vector3.up * jumpHeigh);
                    StartCoroutine("jump");
                    btn_Nhay.isJump = false;
                }
                if (btn_Shot.isShot == true)
                {
                    character.Play("CharShot1");
                    btn_Shot.isShot = false;
                }
                // The flag stays set until the coroutine clears it 0.2 seconds later, so every
                // frame in between starts another copy; all of them end by clearing the same
                // flags.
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
            else
            {
                if (isDie == true)
                {
                    character.Play("CharDie");
                    gameObject.GetComponent<Rigidbody2D>().gravityScale = 1;
                    gameObject.GetComponent<Collider2D>().isTrigger = true;
                    Debug.Log("aa");
                }
                else if (isDie2 == true)
                {
                    character.Play("CharDie");
                    gameObject.GetComponent<Rigidbody2D>().gravityScale = 1.5f;
                    transform.position += new Vector3(-0.1f, -0.02f, 0f);
                    gameObject.GetComponent<Collider2D>().isTrigger = false;
                    Debug.Log("bb");
                }

            }

        }
    }
    void OnCollisionEnter2D(Collision2D col)
    {
        // Touching road restarts the AudioSource and clears the jump flags only when no shot is
        // pending.
        if (col.gameObject.tag == "road" && btn_Shot.isShot == false)
        {
            GetComponent<AudioSource>().Play();
            btn_Nhay.isClick = false;
            btn_Nhay.isJump = false;
        }
        // This leaves isStart set, so Update runs the isDie2 branch every frame, with gravity 1.5
        // and a drift of -0.1 x and -0.02 y per frame.
        if (col.gameObject.tag == "FloorBat")
        {
            GetComponent<AudioSource>().Stop();
            character.Play("CharDie");
            btn_Start.hearth = 0;
            isDie2 = true;

        }

    }
    void OnTriggerEnter2D(Collider2D coll)
    {
        // Clearing isStart makes Update skip its whole body from then on, unless another script
        // sets isStart again.
        if (coll.gameObject.tag == "FloorDie")
        {
            GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
            btn_Start.isStart = false;
            isDie = true;
        }
    }
    /// <summary>
    /// Silences the AudioSource during the 0.7 second jump animation; the road collision restarts
    /// it on landing.
    /// </summary>
    IEnumerator jump()
    {
        GetComponent<AudioSource>().Stop();
        character.Play("CharNhay");
        yield return new WaitForSeconds(0.7f);
        character.Play("CharRun1");
        btn_Nhay.isJump = false;
    }
    /// <summary>
    /// After the 0.2 second hit animation, clears HearthController.isTruMau1 and Zombie.isDamage;
    /// dau3 and dau2 do the same for ZombieBay and Trap.
    /// </summary>
    IEnumerator dau()
    {
        character.Play("CharDau");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau1 = false;
        Zombie.isDamage = false;

    }
    IEnumerator dau3()
    {
        character.Play("CharDau");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau3 = false;
        ZombieBay.isDamage = false;
    }
    IEnumerator dau2()
    {
        character.Play("CharDau");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau2 = false;
        Trap.isDamage = false;
    }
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
        // Instances get a (Clone) suffix, so this lookup finds the new QuaMan only if its prefab
        // is named Clear; reparenting keeps world scale, hence the reset to 1.
        GameObject.Find("Clear(Clone)").transform.parent = GameObject.Find("UI Root").transform;
        GameObject.Find("Clear(Clone)").transform.localScale = new Vector3(1, 1, 1);
        yield return new WaitForSeconds(1f);
        // After one second, maps 1 to 4 load Gameplay2 to Gameplay5 and map 5 wraps to Gameplay;
        // any other value loads nothing.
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
