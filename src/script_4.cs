/*
 * Runs a short guided sequence in which each tap unlocks the next one. Start disables every
 * button, hides the hand pointers and next, and sets the three pera sprites to zero scale, so
 * nothing can be used until main runs one second later. Turning the wheel unlocks droper_1, and
 * each dropper in turn fills its pera sprite and unlocks the following dropper with its own hand
 * pointer. Progress is held only in which tk2dButton is enabled and which hand is visible. After
 * droper_3 the celebration plays and next appears; pressing it loads scene index 5.
 */
using UnityEngine;
using System.Collections;
public class script_4 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("droper_1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("droper_2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("droper_3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
        // next is made transparent and disabled until show_next_button runs.
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("hand4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("pera_particle_1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("pera_particle_2").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("pera_particle_3").GetComponent<ParticleSystem>().Stop();
        // Zero scale hides each pera until its dropper step grows it back to 1.
        GameObject.Find("pera1").transform.localScale = new Vector2(0, 0);
        GameObject.Find("pera2").transform.localScale = new Vector2(0, 0);
        GameObject.Find("pera3").transform.localScale = new Vector2(0, 0);
        // Delays the first prompt and the wheel unlock by one second.
        Invoke("main", 1);
    }
    void main() {
        // Shows hand1 with a DownArrowEffect and enables the wheel, which is the first step the
        // user can take.
        GameObject.Find("hand1").AddComponent<DownArrowEffect>();
        GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
    }
    void wheel_button()
    {
        // Stops any iTween animation on hand1 before hiding it, then disables the wheel so the
        // sequence cannot start twice.
        iTween.Stop(GameObject.Find("hand1"));
        GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(wheel_button_action());
    }
    /// <summary>
    /// The looping rotation is stopped after 1 s; after a further 0.5 s pause, hand2 and droper_1
    /// are unlocked.
    /// </summary>
    IEnumerator wheel_button_action() {
            iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "speed", 140f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            yield return new WaitForSeconds(1);
            iTween.Stop(GameObject.Find("wheel"));
            yield return new WaitForSeconds(0.5f);
            GameObject.Find("hand2").AddComponent<DownArrowEffect>();
            GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("droper_1").GetComponent<tk2dButton>().enabled = true;    
    }
    /// <summary>
    /// Each dropper handler follows the same order: stop the hand's animation, disable its own
    /// button, hide the hand, then start its coroutine.
    /// </summary>
    void droper1_button() {
        iTween.Stop(GameObject.Find("hand2"));
        GameObject.Find("droper_1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        StartCoroutine(droper1_button_action());
    }
    /// <summary>
    /// The 2.5 s wait equals the ScaleTo time, so particles and sound stop as pera1 reaches local
    /// scale (1, 1); the step then unlocks droper_2 and shows hand3.
    /// </summary>
    IEnumerator droper1_button_action()
    {
        GameObject.Find("pera_particle_1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlesound").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("pera1"), iTween.Hash("x", 1f, "y", 1f, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        GameObject.Find("particlesound").GetComponent<AudioSource>().Stop();
        GameObject.Find("pera_particle_1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("hand3").AddComponent<DownArrowEffect>();
        GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("droper_2").GetComponent<tk2dButton>().enabled = true;
    }
    void droper2_button()
    {
        iTween.Stop(GameObject.Find("hand3"));
        GameObject.Find("droper_2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        StartCoroutine(droper2_button_action());
    }
    /// <summary>
    /// Same as droper1_button_action, but for pera2; it then unlocks droper_3 and shows hand4.
    /// </summary>
    IEnumerator droper2_button_action()
    {
        GameObject.Find("pera_particle_2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlesound").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("pera2"), iTween.Hash("x", 1f, "y", 1f, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        GameObject.Find("particlesound").GetComponent<AudioSource>().Stop();
        GameObject.Find("pera_particle_2").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("hand4").AddComponent<DownArrowEffect>();
        GameObject.Find("hand4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("droper_3").GetComponent<tk2dButton>().enabled = true;
    }
    void droper3_button()
    {
        iTween.Stop(GameObject.Find("hand4"));
        GameObject.Find("droper_3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("hand4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        StartCoroutine(droper3_button_action());
    }
    /// <summary>
    /// This is the last dropper step: it goes straight to celebration and does not unlock another
    /// button.
    /// </summary>
    IEnumerator droper3_button_action()
    {
        GameObject.Find("pera_particle_3").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlesound").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("pera3"), iTween.Hash("x", 1f, "y", 1f, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        GameObject.Find("particlesound").GetComponent<AudioSource>().Stop();
        GameObject.Find("pera_particle_3").GetComponent<ParticleSystem>().Stop();
        celebration();
    }

    /// <summary>
    /// Plays the completion particles and sound; show_next_button runs 2 s later.
    /// </summary>
    void celebration()
    {
        GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
        Invoke("show_next_button", 2f);
    }
    /// <summary>
    /// Makes next visible, enables it and adds a LeftArrowEffect to draw attention to it.
    /// </summary>
    void show_next_button(){ 
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("next").AddComponent<LeftArrowEffect>();
    }
    void next()
    {
        // Loads the scene at build index 5.
        Application.LoadLevel(5);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
