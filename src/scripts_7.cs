/*
 * Drives a scripted tutorial as a chain of coroutines. Start hides every later sprite by zeroing
 * its alpha and disables every button, then main slides the cone stand in and unlocks btn_1. Each
 * tap handler disables its own button and starts an action coroutine that spins and fades in a
 * cone, stops the spin through stopMachine, and only then enables the next button. The player can
 * therefore only go in the order btn_1, btn_2, btn_3, then full_cone1, full_cone2, full_cone3.
 * After the last cone the rack slides out, celebration plays, and next loads the following scene.
 * Every access looks its object up by name, so each named object must exist in the scene.
 */
using System.Collections;
using UnityEngine;

public class scripts_7 : MonoBehaviour
{
    private void Start()
    {
        // Later elements are hidden by setting alpha to 0 rather than deactivating them, because
        // GameObject.Find only returns active objects and every later step looks them up by name.
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("full_cone1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("full_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("full_cone2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("full_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("full_cone3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("full_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        // The three machine buttons stay visible but disabled; each one is enabled in turn by the
        // step before it.
        GameObject.Find("btn_1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("btn_2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("btn_3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("half_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("half_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("half_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_press1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_press2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_press3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("side_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("side_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("side_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("hand_1_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("hand_2_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("hand_3_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        StartCoroutine(main());
    }

    /// <summary>
    /// Slides stand_cones to its local origin over 3 s and waits that same 3 s, so the prompt
    /// appears only after the move ends. It then shows hand_1 with a DownArrowEffect and enables
    /// btn_1 0.3 s later, so a tap cannot land before the prompt is visible.
    /// </summary>
    private IEnumerator main()
    {
        iTween.MoveTo(GameObject.Find("stand_cones"), iTween.Hash(
            "x", 0f,
            "y", 0f,
            "islocal", true,
            "time", 3f,
            "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3f);
        GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("hand_1").AddComponent<DownArrowEffect>();
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("btn_1").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Runs when btn_1 is pressed. It swaps s1_cone for half_cone1 and the button for its pressed
    /// sprite, and disables btn_1 so a second tap cannot start a second action coroutine.
    /// </summary>
    private void btn_1()
    {
        GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_press1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("s1_cone").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_1").GetComponent<tk2dButton>().enabled = false;
        // half_cone1 must start fully opaque because half_cone_opacity1 counts its alpha down from
        // this value.
        GameObject.Find("half_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine(btn_1_action());
    }

    /// <summary>
    /// Plays the machine sound for 2.7 s while the spin and fade coroutines run, then stops the
    /// spin, waits 1.5 s and unlocks btn_2. The fade is not stopped here; it ends on its own.
    /// </summary>
    private IEnumerator btn_1_action()
    {
        StartCoroutine(flip_halfcone1());
        GameObject.Find("rotate_object").GetComponent<AudioSource>().Play();
        StartCoroutine(half_cone_opacity1());
        yield return new WaitForSeconds(2.7f);
        GameObject.Find("rotate_object").GetComponent<AudioSource>().Stop();
        StartCoroutine(stopMachine());
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("hand_2").AddComponent<DownArrowEffect>();
        GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("btn_2").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Toggles half_cone1's x scale between -1 and 1 every 0.1 s to fake a spin, then restarts
    /// itself by name. Restarting by string is what lets stopMachine end the loop with
    /// StopCoroutine("flip_halfcone1"). The first instance, started from an IEnumerator in
    /// btn_1_action, cannot be stopped by name, but it ends by itself after one cycle.
    /// </summary>
    private IEnumerator flip_halfcone1()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("half_cone1").transform.localScale = new Vector2(-1f, 1f);
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("half_cone1").transform.localScale = new Vector2(1f, 1f);
        StartCoroutine("flip_halfcone1");
    }

    /// <summary>
    /// Each 0.1 s step lowers half_cone1's alpha by 0.01 and raises full_cone1's by 0.04, then
    /// starts the next step as a new coroutine. Starting from 1 and 0, full_cone1 reaches 1.0 after
    /// 25 steps, about 2.5 s, while half_cone1 is near 0.75. The loop stops once half_cone1 is at
    /// or below 0.1, after about 90 steps, and the else branch then sets full_cone1 to exactly 1.
    /// Each wait lasts at least 0.1 s, so these times are lower bounds.
    /// </summary>
    private IEnumerator half_cone_opacity1()
    {
        yield return new WaitForSeconds(0.1f);
        if (GameObject.Find("half_cone1").GetComponent<tk2dSprite>().color.a > 0.1f)
        {
            GameObject.Find("half_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("half_cone1").GetComponent<tk2dSprite>().color.a - 0.01f);
            GameObject.Find("full_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("full_cone1").GetComponent<tk2dSprite>().color.a + 0.04f);
            StartCoroutine(half_cone_opacity1());
        }
        else
        {
            GameObject.Find("full_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Same step as btn_1 for the second cone; disabling btn_2 first means repeated taps are
    /// ignored.
    /// </summary>
    private void btn_2()
    {
        GameObject.Find("btn_2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("btn_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_press2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("s2_cone").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("half_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine(btn_2_action());
    }

    /// <summary>
    /// Follows the btn_1_action timeline for the second cone and ends by unlocking btn_3.
    /// </summary>
    private IEnumerator btn_2_action()
    {
        StartCoroutine(flip_halfcone2());
        GameObject.Find("rotate_object").GetComponent<AudioSource>().Play();
        StartCoroutine(half_cone_opacity2());
        yield return new WaitForSeconds(2.7f);
        GameObject.Find("rotate_object").GetComponent<AudioSource>().Stop();
        StartCoroutine(stopMachine());
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("hand_3").AddComponent<DownArrowEffect>();
        GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("btn_3").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Same scale-flip loop as flip_halfcone1, restarted by name so that stopMachine can stop it.
    /// </summary>
    private IEnumerator flip_halfcone2()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("half_cone2").transform.localScale = new Vector2(-1f, 1f);
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("half_cone2").transform.localScale = new Vector2(1f, 1f);
        StartCoroutine("flip_halfcone2");
    }

    /// <summary>
    /// Same fade as half_cone_opacity1: full_cone2 is opaque after about 25 steps.
    /// </summary>
    private IEnumerator half_cone_opacity2()
    {
        yield return new WaitForSeconds(0.1f);
        if (GameObject.Find("half_cone2").GetComponent<tk2dSprite>().color.a > 0.1f)
        {
            GameObject.Find("half_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("half_cone2").GetComponent<tk2dSprite>().color.a - 0.01f);
            GameObject.Find("full_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("full_cone2").GetComponent<tk2dSprite>().color.a + 0.04f);
            StartCoroutine(half_cone_opacity2());
        }
        else
        {
            GameObject.Find("full_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Last machine step; after its action, no machine button is enabled again.
    /// </summary>
    private void btn_3()
    {
        GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_press3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("s3_cone").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("btn_3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("half_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine(btn_3_action());
    }

    /// <summary>
    /// After the third cone it waits 2 s instead of 1.5 s, then slides cone_rack into view over 2.5
    /// s. It waits that same 2.5 s so the tap prompts from dropcones appear only after the rack has
    /// stopped.
    /// </summary>
    private IEnumerator btn_3_action()
    {
        StartCoroutine(flip_halfcone3());
        GameObject.Find("rotate_object").GetComponent<AudioSource>().Play();
        StartCoroutine(half_cone_opacity3());
        yield return new WaitForSeconds(2.7f);
        GameObject.Find("rotate_object").GetComponent<AudioSource>().Stop();
        StartCoroutine(stopMachine());
        yield return new WaitForSeconds(2f);
        // This is the rack's in-view local position; full_cone3button_action later moves it to x
        // 7.611404 with the same y, so only x changes.
        iTween.MoveTo(GameObject.Find("cone_rack"), iTween.Hash(
            "x", -0.05f,
            "y", -2.341384f,
            "islocal", true,
            "time", 2.5f,
            "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        StartCoroutine(dropcones());
    }

    /// <summary>
    /// Same scale-flip loop for half_cone3, restarted by name so that stopMachine can stop it.
    /// </summary>
    private IEnumerator flip_halfcone3()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("half_cone3").transform.localScale = new Vector2(-1f, 1f);
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("half_cone3").transform.localScale = new Vector2(1f, 1f);
        StartCoroutine("flip_halfcone3");
    }

    /// <summary>
    /// Same fade for the third cone; its else branch sets full_cone3 to full opacity.
    /// </summary>
    private IEnumerator half_cone_opacity3()
    {
        yield return new WaitForSeconds(0.1f);
        if (GameObject.Find("half_cone3").GetComponent<tk2dSprite>().color.a > 0.1f)
        {
            GameObject.Find("half_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("half_cone3").GetComponent<tk2dSprite>().color.a - 0.01f);
            GameObject.Find("full_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("full_cone3").GetComponent<tk2dSprite>().color.a + 0.04f);
            StartCoroutine(half_cone_opacity3());
        }
        else
        {
            GameObject.Find("full_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Stops every flip loop by name, whichever cone is spinning, and sets the half cones back
    /// unmirrored. Stopping a name that has no running coroutine does nothing. Callers start this
    /// without waiting on it, so the 0.1 s wait delays nothing.
    /// </summary>
    private IEnumerator stopMachine()
    {
        StopCoroutine("flip_halfcone1");
        StopCoroutine("flip_halfcone2");
        StopCoroutine("flip_halfcone3");
        GameObject.Find("half_cone1").transform.localScale = new Vector2(1f, 1f);
        GameObject.Find("half_cone2").transform.localScale = new Vector2(1f, 1f);
        GameObject.Find("half_cone3").transform.localScale = new Vector2(1f, 1f);
        yield return new WaitForSeconds(0.1f);
    }

    /// <summary>
    /// Starts the placing phase by prompting with hand_1_down and enabling only full_cone1, so the
    /// cones must be tapped in the order 1, 2, 3.
    /// </summary>
    private IEnumerator dropcones()
    {
        GameObject.Find("hand_1_down").AddComponent<DownArrowEffect>();
        GameObject.Find("hand_1_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("full_cone1").GetComponent<tk2dButton>().enabled = true;
        yield return new WaitForSeconds(1f);
    }

    /// <summary>
    /// Disables full_cone1 before starting the action, so a double tap cannot run it twice.
    /// </summary>
    private void full_cone1button()
    {
        GameObject.Find("hand_1_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("full_cone1").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(full_cone1button_action());
    }

    /// <summary>
    /// After 0.1 s, swaps the tapped cone for side_cone1 on the rack; after a further 0.5 s,
    /// unlocks full_cone2 and shows its prompt.
    /// </summary>
    private IEnumerator full_cone1button_action()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("full_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("side_cone1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("full_cone2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("hand_2_down").AddComponent<DownArrowEffect>();
        GameObject.Find("hand_2_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
    }

    /// <summary>
    /// Second placing tap; the button is disabled before the action starts, as for the first cone.
    /// </summary>
    private void full_cone2button()
    {
        GameObject.Find("full_cone2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("hand_2_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        StartCoroutine(full_cone2button_action());
    }

    /// <summary>
    /// Shows side_cone2, then after 0.5 s prompts for and enables the last cone, full_cone3.
    /// </summary>
    private IEnumerator full_cone2button_action()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("full_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("side_cone2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("hand_3_down").AddComponent<DownArrowEffect>();
        GameObject.Find("hand_3_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("full_cone3").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Last placing tap; after it, no cone button is enabled again.
    /// </summary>
    private void full_cone3button()
    {
        GameObject.Find("full_cone3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("hand_3_down").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        StartCoroutine(full_cone3button_action());
    }

    /// <summary>
    /// Places the last cone, waits 2 s, and slides cone_rack to x 7.611404 over 2.5 s. The
    /// celebration starts only after that 2.5 s move has elapsed.
    /// </summary>
    private IEnumerator full_cone3button_action()
    {
        yield return new WaitForSeconds(0.1f);
        Destroy(GameObject.Find("full_cone3"));
        GameObject.Find("full_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("side_cone3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        yield return new WaitForSeconds(2f);
        iTween.MoveTo(GameObject.Find("cone_rack"), iTween.Hash(
            "x", 7.611404f,
            "y", -2.341384f,
            "islocal", true,
            "time", 2.5f,
            "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        celebration();
    }

    /// <summary>
    /// Starts the particle burst and the final sound together. The next button follows 2 s later
    /// through Invoke, which finds show_next_button by its name, so renaming that method breaks the
    /// call without a compile error.
    /// </summary>
    private void celebration()
    {
        GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
        Invoke("show_next_button", 2f);
    }

    /// <summary>
    /// Makes next visible, enables it and adds LeftArrowEffect as a prompt; this is the only place
    /// that enables next, so it cannot be pressed any earlier.
    /// </summary>
    private void show_next_button()
    {
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("next").AddComponent<LeftArrowEffect>();
    }

    /// <summary>
    /// Loads the scene at build index 8, so the scene order in the build settings decides which
    /// level follows.
    /// </summary>
    private void next()
    {
        Application.LoadLevel(8);
    }

    private void Update()
    {
    }
}
