/*
 * Runs a timed, step-by-step scene. Start hides and disables nearly every interactive object, and
 * two seconds later the flour button is unlocked. Each button handler disables its own button and
 * starts a coroutine that animates the machine, plays sound and particles, and at the end enables
 * the next button in the chain: flour, salt, sugar, wheel_1, wheel_3. The only state carried
 * between steps is which tk2dButton components are enabled and which sprites are visible, all
 * found with GameObject.Find on each use. Two self-restarting coroutines shake the machine by
 * mirroring sprites, and stopMachine halts them; the last step celebrates and reveals next, which
 * loads scene index 1.
 */
using System.Collections;
using UnityEngine;

public class script_2 : MonoBehaviour
{
    
    // Use this for initialization
    void Start () {
		// Resets the ad counter on the GameManager singleton each time this scene starts.
		GameManager.Instance.adCount = 0;
		 GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Stop();
        // next stays unclickable and fully transparent (alpha 0) until next_button_action runs at
        // the end of the chain.
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        // All three ingredient buttons start disabled; build_mixture re-enables only flour, and
        // salt and sugar are enabled by the step before them, so they can only be pressed in the
        // order flour, salt, sugar.
        GameObject.Find("flour").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("sugar").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("salt").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        // These layers start at zero scale and are grown to 1 by iTween.ScaleTo: floor_layer in
        // the flour step, white_floor_layer in the salt step and water_layer in the wheel_3 step.
        GameObject.Find("water_layer").transform.localScale = new Vector2(0, 0);
        GameObject.Find("floor_layer").transform.localScale = new Vector2(0, 0);
        GameObject.Find("white_floor_layer").transform.localScale = new Vector2(0, 0);
        GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
        // Invoke calls build_mixture two seconds later, so the lines below still run in this frame
        // first.
        Invoke("build_mixture", 2);
        // Buttons 2 to 4 are hidden here; each is shown with alpha 1 only while its step runs and
        // is hidden again by stopMachine.
        GameObject.Find("button_2").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        GameObject.Find("button_3").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        GameObject.Find("button_4").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        // Stops any iTween animation already on wheel_1 so it stays still until
        // wheel1_button_action rotates it.
        iTween.Stop(GameObject.Find("wheel_1"));
    }
    /// <summary>
    /// Unlocks the first step by adding ScaleBtnEffect to flour and enabling its button.
    /// </summary>
    void build_mixture() {
        GameObject.Find("flour").AddComponent<ScaleBtnEffect>();
        GameObject.Find("flour").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Loops by restarting itself by name after each cycle of 0.1 s wait, mirror horizontally, 0.1
    /// s wait, restore, so the sprite flips five times a second until
    /// StopCoroutine("flip_ring_machine") ends it; it has to be started by its string name for that
    /// stop to match.
    /// </summary>
    IEnumerator flip_ring_machine()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("ring_machine").transform.localScale = new Vector2(-1, 1);
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("ring_machine").transform.localScale = new Vector2(1, 1);
        StartCoroutine("flip_ring_machine");
    }
    /// <summary>
    /// Same 0.2-second mirror loop as flip_ring_machine, applied to front_layer.
    /// </summary>
    IEnumerator flip_front_layer()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("front_layer").transform.localScale = new Vector2(-1, 1);
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("front_layer").transform.localScale = new Vector2(1, 1);
        StartCoroutine("flip_front_layer");
    }
    /// <summary>
    /// Stops both flip loops and then resets both sprites to scale (1, 1), so a loop halted
    /// mid-cycle does not leave them mirrored; buttons 2 to 4 are hidden again.
    /// </summary>
    void stopMachine() {
        StopCoroutine("flip_ring_machine");
        StopCoroutine("flip_front_layer");
        GameObject.Find("ring_machine").transform.localScale = new Vector2(1, 1);
        GameObject.Find("front_layer").transform.localScale = new Vector2(1, 1);
        GameObject.Find("button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("button_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Disabling flour before starting the coroutine keeps a second press from starting a second
    /// copy of the sequence.
    /// </summary>
    void flour_button()
    {
        GameObject.Find("button_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("flour").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(flour_button_action());
        GameObject.Find("machine_sound").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Timeline from the press: at 0 s the machine shakes and button_2 shows; at 3 s a stop is
    /// scheduled for 3.1 s and the machine sound ends; at 3.2 s off_button_1 reappears, the pour
    /// starts and floor_layer grows from 0 to 1 over 3 s; at 6.2 s the pour ends and salt is
    /// unlocked.
    /// </summary>
    IEnumerator flour_button_action()
    {
        iTween.Stop(GameObject.Find("flour"));
        // off_button_1 is made transparent while button_2 is visible, and is restored once the
        // machine stops.
        GameObject.Find("off_button_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            StartCoroutine("flip_ring_machine");
            StartCoroutine("flip_front_layer");
        yield return new WaitForSeconds(3f);
        // The 0.1 s delay falls inside the 0.2 s wait below, so the shaking has ended before the
        // pour starts.
        Invoke("stopMachine", 0.1f);
        GameObject.Find("machine_sound").GetComponent<AudioSource>().Stop();
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("off_button_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("flour_mixture_particle").GetComponent<ParticleSystem>().Play();
        GameObject.Find("pour").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("floor_layer"), iTween.Hash("x", 1f, "y", 1f, "time", 3f, "easetype", iTween.EaseType.linear));
        // The 3-second wait equals the ScaleTo time, so particles and sound stop as the layer
        // reaches full size.
        yield return new WaitForSeconds(3);
        GameObject.Find("flour_mixture_particle").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("pour").GetComponent<AudioSource>().Stop();
        // Unlocks the next step, salt, with the same ScaleBtnEffect used for flour.
        GameObject.Find("salt").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("salt").AddComponent<ScaleBtnEffect>();
    }
    void salt_button()
    {
        GameObject.Find("button_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("salt").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(salt_button_action());
        GameObject.Find("machine_sound").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Follows the same timeline as flour_button_action, using button_3, off_button_2,
    /// mixture_particle and white_floor_layer, and ends by unlocking sugar.
    /// </summary>
    IEnumerator salt_button_action()
    {
        iTween.Stop(GameObject.Find("salt"));
        GameObject.Find("off_button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        StartCoroutine("flip_front_layer");
        StartCoroutine("flip_ring_machine");
        yield return new WaitForSeconds(3f);
        GameObject.Find("off_button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        Invoke("stopMachine", 0.1f);
        GameObject.Find("machine_sound").GetComponent<AudioSource>().Stop();
        GameObject.Find("button_3").GetComponent<Renderer>().sortingOrder = 0;
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Play();
        GameObject.Find("pour").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("white_floor_layer"), iTween.Hash("x", 1f, "y", 1f, "time", 3f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3);
        GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("pour").GetComponent<AudioSource>().Stop();
        GameObject.Find("sugar").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("sugar").AddComponent<ScaleBtnEffect>();
    }
    void sugar_button()
    {
        GameObject.Find("button_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("sugar").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(sugar_button_action());
        GameObject.Find("machine_sound").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Uses the same shake-then-pour timeline but scales no layer; after the pour it shows hand1
    /// with a DownArrowEffect and enables wheel_1, moving the chain from ingredient buttons to
    /// wheels.
    /// </summary>
    IEnumerator sugar_button_action()
    {
        iTween.Stop(GameObject.Find("sugar"));
        GameObject.Find("off_button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("button_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        StartCoroutine("flip_front_layer");
        StartCoroutine("flip_ring_machine");
        yield return new WaitForSeconds(3f);
        GameObject.Find("off_button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        Invoke("stopMachine", 0.1f);
        GameObject.Find("machine_sound").GetComponent<AudioSource>().Stop();
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Play();
        GameObject.Find("pour").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(3);
        GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("pour").GetComponent<AudioSource>().Stop();
        GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("hand1").AddComponent<DownArrowEffect>();
        GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Hides the hand pointer and disables wheel_1 before starting the coroutine, so the wheel
    /// cannot be pressed twice.
    /// </summary>
    void wheel1_button()
    {
        GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(wheel1_button_action());
    }
    /// <summary>
    /// Starts wheel_1 and both gears rotating and stops all three after 4 s; starting from angle 0,
    /// reaching z 1500 at speed 140 would take about 10.7 s and reaching -2500 at speed 300 about
    /// 8.3 s, so the stop cuts them off partway.
    /// </summary>
    IEnumerator wheel1_button_action()
    {
        iTween.RotateTo(GameObject.Find("wheel_1"), iTween.Hash("z", 1500f, "speed", 140f, "easetype", iTween.EaseType.linear));
        GameObject.Find("pump_soud").GetComponent<AudioSource>().Play();
        iTween.RotateTo(GameObject.Find("wheel_small"), iTween.Hash("z", -2500f, "speed", 300f, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(GameObject.Find("wheel_large"), iTween.Hash("z", -2500f, "speed", 300f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(4);
        GameObject.Find("pump_soud").GetComponent<AudioSource>().Stop();
        iTween.Stop(GameObject.Find("wheel_small"));
        iTween.Stop(GameObject.Find("wheel_large"));
        iTween.Stop(GameObject.Find("wheel_1"));
        GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
        // Shows hand3 and enables wheel_3 as the final user step.
        GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("hand3").AddComponent<DownArrowEffect>();
        GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = true;
    }
    void wheel3_button()
    {
        GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(wheel3_button_action());
    }
    /// <summary>
    /// wheel_3 spins in a loop for one second and then stops; water_layer then grows from 0 to 1
    /// over 3 s while the shower plays, and after one more second celebration runs, about 5 s after
    /// the press.
    /// </summary>
    IEnumerator wheel3_button_action()
    {
        iTween.RotateTo(GameObject.Find("wheel_3"), iTween.Hash("z", 1500f, "speed", 240f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        yield return new WaitForSeconds(1);
        iTween.Stop(GameObject.Find("wheel_3"));
        GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("WaterShower").GetComponent<ParticleSystem>().Play();
        GameObject.Find("pouringcoffe").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("water_layer"), iTween.Hash("x", 1f, "y", 1f, "time", 3f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3);
        GameObject.Find("pouringcoffe").GetComponent<AudioSource>().Stop();
        GameObject.Find("WaterShower").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1);
        celebration();
    }
    /// <summary>
    /// Plays the completion particles and sound, then reveals next two seconds later.
    /// </summary>
    void celebration() {
        GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
        Invoke("next_button_action", 2f);
    }
    void next_button_action() {
        GameObject.Find("next").AddComponent<LeftArrowEffect>();
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Loads the scene at build index 1.
    /// </summary>
    void next() {
        Application.LoadLevel(1);
    }
    // Update is called once per frame
    void Update()
    {

    }

}
