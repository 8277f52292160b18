/*
 * Drives a second playable character whose Update and handlers follow the same steps as
 * Character's, with its own animations. Each shot lowers btn_Start.TimeChar2 by one from 20. When
 * the count reaches zero, the script spawns the character1 prefab where it stands, puts an icon
 * under UI Root and destroys itself. Death is read from and written to Character's static flags,
 * so all the character scripts share one death state.
 */
using System.Collections;
using UnityEngine;

public class Character2 : MonoBehaviour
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
        // Start sets the counter to 20 and clears the shared death flags; it does not set isStart,
        // so Update waits until another script does.
        btn_Start.TimeChar2 = 20;
        btn_Start.intCharacter = 2;
        HomDo.CurrentHero = 2;
        Character.isDie = false;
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
                    // Each shot costs 1, so the 20th shot brings the counter to 0 and the block
                    // below swaps characters in that same frame.
                    btn_Start.TimeChar2 -= 1;
                    character.Play("CharShot2");
                    btn_Shot.isShot = false;
                }
                if (btn_Start.TimeChar2 <= 0)
                {
                    // The replacement spawns at this object's x and y with z 0; its own Start sets
                    // intCharacter to 1 again and resets the death flags.
                    Instantiate(character1, new Vector3(transform.position.x, transform.position.y, 0), Quaternion.identity);
                    btn_Start.intCharacter = 1;
                    // The icon is placed 0.82 above UI Root and then found by the name
                    // iconSung1(Clone), so the iconSung prefab must be named iconSung1;
                    // reparenting keeps world scale, so localScale is reset to 1.
                    Instantiate(iconSung, new Vector3(GameObject.Find("UI Root").transform.position.x, GameObject.Find("UI Root").transform.position.y + 0.82f, 0), Quaternion.identity);
                    GameObject.Find("iconSung1(Clone)").transform.parent = GameObject.Find("UI Root").transform;
                    GameObject.Find("iconSung1(Clone)").transform.localScale = new Vector3(1, 1, 1);
                    // Destroy takes effect at the end of the frame, so the damage checks below
                    // still run once more on this object.
                    Destroy(gameObject);
                }

            }
            else
            {
                // isDie2 alone gives gravity 1.5, a trigger collider and a drift of -0.02 on both
                // axes each frame, while isDie alone gives gravity 1 and a solid collider; both
                // flags set together match neither branch.
                if (Character.isDie2 == true && Character.isDie == false)
                {
                    character.Play("CharDie2");
                    gameObject.GetComponent<Rigidbody2D>().gravityScale = 1.5f;
                    gameObject.GetComponent<Collider2D>().isTrigger = true;
                    transform.position += new Vector3(-0.02f, -0.02f, 0f);
                }
                else
                {
                    if (Character.isDie == true && Character.isDie2 == false)
                    {
                        character.Play("CharDie2");
                        gameObject.GetComponent<Rigidbody2D>().gravityScale = 1;
                        gameObject.GetComponent<Collider2D>().isTrigger = false;
                    }
                }

            }
            // These damage checks sit outside the alive test, so hits still play the hurt
            // animation and clear their flags after death, as long as isStart stays set.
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
        // FloorBat sets Character.isDie and leaves isStart set, so Update runs the isDie branch
        // every frame afterwards.
        if (col.gameObject.tag == "FloorBat")
        {
            GetComponent<AudioSource>().Stop();
            character.Play("CharDie2");
            btn_Start.hearth = 0;
            Character.isDie = true;

        }

    }
    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "FloorDie")
        {
            GetComponent<AudioSource>().Stop();
            btn_Start.hearth = 0;
            // Clearing isStart stops all of Update, including the death branch and the damage
            // checks.
            btn_Start.isStart = false;
            Character.isDie = true;
        }
    }
    /// <summary>
    /// Same timing as the default jump, with this character's jump and run animations.
    /// </summary>
    IEnumerator jump()
    {
        GetComponent<AudioSource>().Stop();
        character.Play("CharNhay2");
        yield return new WaitForSeconds(0.7f);
        character.Play("CharRun2");
        btn_Nhay.isJump = false;
    }
    IEnumerator dau()
    {
        character.Play("CharDau2");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau1 = false;
        Zombie.isDamage = false;

    }
    IEnumerator dau3()
    {
        character.Play("CharDau2");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau3 = false;
        ZombieBay.isDamage = false;
    }
    IEnumerator dau2()
    {
        character.Play("CharDau2");
        yield return new WaitForSeconds(0.2f);
        HearthController.isTruMau2 = false;
        Trap.isDamage = false;
    }
    /// <summary>
    /// Runs the level-clear sequence: destroys the listed clones, shows QuaMan under UI Root and,
    /// after one second, loads the scene that follows btn_Pause.CurrentMap.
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
